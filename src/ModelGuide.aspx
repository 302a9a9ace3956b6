<%@ Page CodeFile="ModelGuide.aspx.cs" Inherits="manage_Page_ModelGuide" %>
<a href="PageStyleGuide.aspx">黄页样式管理</a>
