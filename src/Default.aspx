<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="SuJuWeb1._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <div class="row"><asp:Literal ID="Literal1" runat="server" /></div>
</asp:Content>
