<%@ Application Inherits="GridOnEditDropDownDependency.MvcApplication" Language="C#" %>
