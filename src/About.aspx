<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="SuJuWeb1.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>About</h1>
    <p>Songs and their lyrics: a card a song on the home page, the lyrics on its own page.</p>
</asp:Content>
