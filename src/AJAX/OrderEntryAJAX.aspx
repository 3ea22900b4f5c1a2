<%@ Page Language="C#" AutoEventWireup="true" CodeFile="OrderEntryAJAX.aspx.cs" Inherits="OrderEntryAJAX" %>
