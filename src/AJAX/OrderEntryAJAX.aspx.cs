/*
 * Handles an AJAX order submission. Page_Load checks that the client is still connected, then
 * calls SubmitOrder, which takes the "param" value from the posted form or, failing that, the
 * query string. If the session is valid, it passes the value and the logged-in user to the trading
 * layer's OrderEntry. The reply, or "SessionExpired", is written as the raw response body; for a
 * disconnected client the request values are logged instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using FT;
using System.Web.UI.HtmlControls;
using FT.MasterData.Dealer;
using FT.SessionAdapter;
using FT.GenericBL;

public partial class OrderEntryAJAX : FT.BasePage
{
    string strParam = string.Empty;
    /// <summary>
    /// strResponse stays empty unless SubmitOrder assigns it, so the body is empty when no param
    /// arrives or an exception is thrown.
    /// </summary>
    string strResponse = string.Empty;
    char[] chPipeDelimeter = new char[] { '|' };

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Response.IsClientConnected == true)
        {
            SubmitOrder();
        }
        else
        {
            ErrorLog.WriteLog("OrderEntryAJAX.aspx", "Page_Load", "Client not connected, socket broken. IsClientConnected is false");

            System.Text.StringBuilder strError = new System.Text.StringBuilder();

            strError.Append("OCToken : [hidden] | ");
            strError.Append("UserId : " + SessionManager.GetLoggedinUser.UserId + " | ");

            // Each form and query entry is appended as key:value followed by a pipe, so one flat
            // log line holds the whole request.
            for (int i = 0; i < Request.Form.Count; i++)
                strError.Append(Request.Form.AllKeys[i] + ":" + Request.Form.Get(i) + "|");

            for (int i = 0; i < Request.QueryString.Count; i++)
                strError.Append(Request.QueryString.AllKeys[i] + ":" + Request.QueryString.Get(i) + "|");

            ErrorLog.WriteLog("OrderEntryAJAX.aspx", "Page_Load", strError.ToString());
        }
    }

    public void SubmitOrder()
    {
        
        try
        {
            //get the OrderEntry object
            //determine the Order validity and process it..
            if (Request.Form["param"] != null)
            {
                strParam = Request.Form["param"];

                if (SessionManager.ValidateAJAXSession(true, SessionManager.GetLoggedinUser) == true)
                {
                    FT.TradingBL.OrderEntry objOrderEntry = new FT.TradingBL.OrderEntry();
                    strResponse = objOrderEntry.SubmitOrder(strParam, SessionManager.GetLoggedinUser);
                }
                else
                    strResponse = "SessionExpired";
            }
            else
            {
                if (Request.QueryString["param"] != null)
                {
                    strParam = Request.QueryString["param"];

                    if (SessionManager.ValidateAJAXSession(true, SessionManager.GetLoggedinUser) == true)
                    {
                        FT.TradingBL.OrderEntry objOrderEntry = new FT.TradingBL.OrderEntry();

                        strResponse = objOrderEntry.SubmitOrder(strParam, SessionManager.GetLoggedinUser);
                    }
                    else
                        strResponse = "SessionExpired";
                }
            }
        }
        catch (Exception exp)
        {
            // The exception is logged and not rethrown, so the finally block still sends whatever
            // strResponse holds.
            ErrorLog.WriteLog("OrderEntryAJAX.aspx", "SubmitOrder", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, exp);
        }
        finally
        {
            Response.Write(strResponse);
            Response.Flush();
            // CompleteRequest skips the remaining pipeline events, so nothing after this body is
            // added to the response.
            Context.ApplicationInstance.CompleteRequest();
        }
    }
}
