<%@ Page CodeFile="AddPageStyle.aspx.cs" Inherits="manage_Page_AddPageStyle" %>
<form runat="server">
<asp:Label ID="Label1" runat="server" /><br />
样式名称 <asp:TextBox ID="styleName" runat="server" /><asp:RequiredFieldValidator ControlToValidate="styleName" ErrorMessage="*" runat="server" /><br />
排序 <asp:TextBox ID="orderid" runat="server" /><br />
启用 <asp:TextBox ID="isTrue" runat="server" /><br />
默认 <asp:TextBox ID="IsDefault" runat="server" /><br />
添加时间 <asp:TextBox ID="addtime" runat="server" /><br />
<asp:HiddenField ID="lblid" runat="server" />
<asp:Button ID="Button1" Text="添加样式" OnClick="Button1_Click" runat="server" />
<asp:Button ID="Button2" Text="返回" OnClick="Button2_Click" CausesValidation="false" runat="server" />
</form>
