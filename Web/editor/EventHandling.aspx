<%@ Page Language="C#" Inherits="Torrolin.Editor.EventHandling" %>
