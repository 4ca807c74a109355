<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Contact.aspx.cs" Inherits="SuJuWeb1.Contact" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Contact</h1>
    <p>Write to the site's keeper about a song or its lyrics.</p>
</asp:Content>
