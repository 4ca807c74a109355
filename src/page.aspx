<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="page.aspx.cs" Inherits="SuJuWeb1.page" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1><asp:Label ID="lblName" runat="server" /></h1>
    <img id="imgSinger" runat="server" alt="Singer" />
    <p>By <asp:Label ID="lblSinger" runat="server" /> - <asp:Label ID="lblRelease" runat="server" /></p>
    <p style="white-space: pre-line"><asp:Label ID="lblLyrics" runat="server" /></p>
</asp:Content>
