<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ViewSwitcher.ascx.cs" Inherits="SuJuWeb1.ViewSwitcher" %>
<div><%: CurrentView %> view | <a href="<%: SwitchUrl %>">Switch to <%: AlternateView %></a></div>
