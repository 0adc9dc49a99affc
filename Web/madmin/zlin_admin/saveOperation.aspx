<%@ Page Language="C#" Inherits="madmin_zlin_admin_saveOperation" %>
