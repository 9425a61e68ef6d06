<%@ Application Inherits="newproject.MvcApplication" %>
