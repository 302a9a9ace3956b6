<%@ Page CodeFile="PageStyleGuide.aspx.cs" Inherits="manage_Page_PageStyleGuide" %>
<a href="PageStyle.aspx">黄页样式列表</a><br />
<a href="AddPageStyle.aspx">添加黄页样式</a>
