<%-- Stand-in for the sign-in service: signs in the UserId that it is given, with no password. --%>
<%@ Page Language="C#" %>
<% FT.SessionAdapter.SessionManager.GetLoggedinUser = new FT.MasterData.Dealer.LoggedinUser { UserId = Request.QueryString["UserId"] }; %>
