<%@ Page Language="C#" %>
<% Response.Write("Page ran"); %>
