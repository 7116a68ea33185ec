<%@ Application Inherits="TipOfTheDay.Global" Language="C#" %>
