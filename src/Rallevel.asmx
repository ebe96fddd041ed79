<%@ WebService Language="C#" Class="LordaRen.Rallevel" %>
