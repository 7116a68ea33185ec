<%@ WebService Language="C#" Class="TipOfTheDay.TipOfTheDay" %>
