/*
 * Drives the login form through its text boxes and OK button while counting the message boxes it
 * raises. A wrong password and an empty user name are each expected to show one message and leave
 * the form without OK. The seeded admin account closes with OK and fills the static user fields.
 */
using System.Windows.Forms;
using Scale;
using Xunit;

public class LoginTests
{
    static LoginForm Login(string user, string password, out int messages)
    {
        LoginForm frm = new LoginForm();
        frm.Show();
        ((TextBox)frm.Controls["txtUser"]).Text = user;
        ((TextBox)frm.Controls["txtPassword"]).Text = password;
        // Ui.Answer closes any message box the click opens, so the returned count is the number
        // that login attempt showed.
        messages = Ui.Answer(DialogResult.OK, () => ((Button)frm.Controls["btnOK"]).PerformClick());
        return frm;
    }

    [Fact]
    public void SeededUserLogsInAndWrongPasswordIsRefused()
    {
        int messages;
        Assert.NotEqual(DialogResult.OK, Login("admin", "wrong", out messages).DialogResult);
        Assert.Equal(1, messages);
        Assert.NotEqual(DialogResult.OK, Login("", "admin", out messages).DialogResult);
        Assert.Equal(1, messages);
        Assert.Equal(DialogResult.OK, Login("admin", "admin", out messages).DialogResult);
        Assert.Equal(0, messages);
        Assert.Equal("admin", LoginForm.strUser);
        Assert.Equal("系统管理员", LoginForm.strUserName);
        Assert.Equal("管理员", LoginForm.strUserType);
    }
}
