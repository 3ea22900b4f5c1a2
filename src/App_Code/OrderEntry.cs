/*
 * Validates a symbol|side|quantity|price string check by check, returning the first error text, or
 * else a confirmation with a sequential order number and the user id.
 */
using System.Threading;
using FT.MasterData.Dealer;

namespace FT.TradingBL
{
    public class OrderEntry
    {
        /// <summary>
        /// Shared by all instances and threads; the atomic increment gives concurrent submits
        /// distinct numbers, starting at 1.
        /// </summary>
        static int intLastOrderNo = 0;
        char[] chPipeDelimeter = new char[] { '|' };

        public string SubmitOrder(string strParam, LoggedinUser objUser)
        {
            string[] strFields = strParam.Split(chPipeDelimeter);
            int intQuantity = int.Parse(strFields[2]);
            decimal decPrice = decimal.Parse(strFields[3]);

            if (strFields[0] == string.Empty)
                return "Invalid Symbol";
            if (strFields[1] != "B" && strFields[1] != "S")
                return "Invalid Side";
            if (intQuantity <= 0)
                return "Invalid Quantity";
            if (decPrice <= 0)
                return "Invalid Price";

            // For example, "ABC|S|10|2.5" from user u7 first yields "Order Placed|1|u7".
            return "Order Placed|" + Interlocked.Increment(ref intLastOrderNo) + "|" + objUser.UserId;
        }
    }
}
