<%-- Stand-in for the sign-in service: any name signs in. --%>
<% if (!string.IsNullOrEmpty(Request["name"])) FormsAuthentication.RedirectFromLoginPage(Request["name"], false); %>
<form method="post"><input name="name"><button>Sign in</button></form>
