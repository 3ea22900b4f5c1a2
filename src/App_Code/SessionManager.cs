/*
 * Keeps the logged-in user in the current ASP.NET session under one key; a missing or differently
 * typed value reads back as null, which fails session validation.
 */
using System.Web;
using FT.MasterData.Dealer;

namespace FT.SessionAdapter
{
    public static class SessionManager
    {
        public static LoggedinUser GetLoggedinUser
        {
            get { return HttpContext.Current.Session["LoggedinUser"] as LoggedinUser; }
            set { HttpContext.Current.Session["LoggedinUser"] = value; }
        }

        public static bool ValidateAJAXSession(bool blnIsAJAX, LoggedinUser objUser)
        {
            return objUser != null;
        }
    }
}
