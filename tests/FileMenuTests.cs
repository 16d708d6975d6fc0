/*
 * Tests the file menu: password changes through ChangePasswordForm and the main menu's exit paths,
 * both checked against the database.
 */
using System.Threading;
using System.Windows.Forms;
using Scale;
using Scale.FileManager;
using Xunit;

public class FileMenuTests
{
    /// <summary>
    /// Fills the three boxes, clicks OK while answering dialogs with OK, and returns the count
    /// Ui.Answer gives.
    /// </summary>
    static int ChangePassword(string strOld, string strNew, string strAgain)
    {
        ChangePasswordForm frm = new ChangePasswordForm();
        frm.Show();
        frm.Controls["txtOld"].Text = strOld;
        frm.Controls["txtNew"].Text = strNew;
        frm.Controls["txtAgain"].Text = strAgain;
        int messages = Ui.Answer(DialogResult.OK, ((Button)frm.Controls["btnOK"]).PerformClick);
        frm.Dispose();
        return messages;
    }

    static string Password()
    {
        return Ui.Select("Select User_Password From sys_User Where User_Name='admin'").Rows[0][0].ToString();
    }

    [Fact]
    public void PasswordChangesOnlyWithTheRightOldPasswordAndMatchingNewOnes()
    {
        // The form changes the password of the user named in LoginForm.strUser.
        LoginForm.strUser = "admin";
        try
        {
            // A wrong old password, mismatched new passwords and an empty new password must each
            // leave the stored password as admin.
            ChangePassword("wrong", "new", "new");
            ChangePassword("admin", "new", "other");
            ChangePassword("admin", "", "");
            Assert.Equal("admin", Password());
            ChangePassword("admin", "new", "new");
            Assert.Equal("new", Password());
        }
        finally
        {
            // Runs even when an assertion fails, putting admin's password back to its starting
            // value.
            new Scale.DataBase.LinkDataBase().InsertDataBase("Update sys_User Set User_Password='admin' Where User_Name='admin'");
        }
    }

    //退出会调用 Application.ExitThread，所以在单独的线程上试
    static void OnThread(System.Action action)
    {
        System.Exception error = null;
        // An exception inside the thread is caught and rethrown here after Join, so a failed
        // assertion still fails the test.
        Thread thread = new Thread(() => { try { action(); } catch (System.Exception ex) { error = ex; } });
        thread.Start();
        thread.Join();
        if (error != null) throw error;
    }

    static int ExitRows()
    {
        return Ui.Select("Select * From sys_OperateLog Where Operate_Module='退出界面'").Rows.Count;
    }

    [Fact]
    public void ClosingAsksOnceCancelKeepsTheWindowAndEachExitWritesItsLogRow()
    {
        Ui.Clear("sys_OperateLog");
        OnThread(() =>
        {
            MainMenuForm menu = Ui.Menu();
            // Cancel on the confirmation keeps the window visible and writes no exit log row.
            Assert.Equal(1, Ui.Answer(DialogResult.Cancel, menu.Close));
            Assert.True(menu.Visible);
            Assert.Equal(0, ExitRows());
            Assert.Equal(1, Ui.Answer(DialogResult.OK, menu.Close));
            Assert.Equal(1, ExitRows());
        });
        OnThread(() =>
        {
            MainMenuForm menu = Ui.Menu();
            // The exit button goes through the same confirmation. The count reaches 2 because the
            // log is only cleared once, before both threads run.
            Assert.Equal(1, Ui.Answer(DialogResult.OK, () => Ui.Click(menu, "btnExit")));
            Assert.Equal(2, ExitRows());
        });
    }
}
