<%@ Application Inherits="FendeVio.MvcApplication" Language="C#" %>
