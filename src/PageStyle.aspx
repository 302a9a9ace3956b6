<%@ Page CodeFile="PageStyle.aspx.cs" Inherits="manage_Page_PageStyle" %>
<asp:Repeater ID="List" runat="server"><ItemTemplate>
<a href="AddPageStyle.aspx?menu=edit&sid=<%# Eval("PageNodeid") %>"><%# Eval("PageNodeName") %></a><br />
</ItemTemplate></asp:Repeater>
<a href="AddPageStyle.aspx">添加黄页样式</a>
