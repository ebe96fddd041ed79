<%@ WebService Language="C#" Class="BackOffice.IwsRallevel" %>
