<%@ Application Inherits="SuJuWeb1.Global" %>
