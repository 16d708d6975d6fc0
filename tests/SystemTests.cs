/*
 * Covers the serial settings form writing Config.xml, a user added in user management logging in,
 * and a Driver table backup restored from a SQL file.
 */
using System.IO;
using System.Windows.Forms;
using Scale;
using Scale.SystemManager;
using Xunit;

public class SystemTests
{
    [Fact]
    public void SerialSettingsAreSavedAndReadBack()
    {
        SerialPortForm frm = new SerialPortForm();
        frm.Show();
        // Only port name and baud rate are changed; data bits, left alone, must read back as 8.
        frm.Controls["txtPortName"].Text = "/tmp/scale-other";
        frm.Controls["txtBaudRate"].Text = "4800";
        Ui.Answer(DialogResult.OK, ((Button)frm.Controls["btnSave"]).PerformClick);
        CommConfig[] config = SerialPortConfig.ReadConfig(Application.StartupPath);
        Assert.Equal("/tmp/scale-other", config[0].strPortName);
        Assert.Equal("4800", config[0].strBaudRate);
        Assert.Equal("8", config[0].strDataBits);

        //Config.xml 损坏（空文件）时报告保存失败并留在界面上
        File.WriteAllText(Application.StartupPath + "\\Config.xml", "");
        frm = new SerialPortForm();
        frm.Show();
        Ui.Answer(DialogResult.OK, ((Button)frm.Controls["btnSave"]).PerformClick);
        // The empty file is deleted before the assert, so a failing check still leaves ReadConfig
        // free to recreate defaults for later tests.
        File.Delete(Application.StartupPath + "\\Config.xml");
        Assert.False(frm.IsDisposed);
        frm.Dispose();
    }

    [Fact]
    public void AddedUserLogsIn()
    {
        // Clear appends its argument after "Delete From", so the Where clause removes only a
        // 'zhang' user left by an earlier run.
        Ui.Clear("sys_User Where User_Name='zhang'");
        MainMenuForm menu = Ui.Menu();
        Form frm = Ui.Click(menu, "btnUserManager");
        MainFormTests.Find(frm, "cboUser_Name").Text = "zhang";
        MainFormTests.Find(frm, "cboUser_Password").Text = "123";
        MainFormTests.Find(frm, "cboUser_RealName").Text = "张三";
        ((Button)MainFormTests.Find(frm, "btnAdd")).PerformClick();
        menu.Dispose();
        LoginForm login = new LoginForm();
        login.Show();
        login.Controls["txtUser"].Text = "zhang";
        login.Controls["txtPassword"].Text = "123";
        ((Button)login.Controls["btnOK"]).PerformClick();
        // The real name typed in user management is what login puts in strUserName.
        Assert.Equal("张三", LoginForm.strUserName);
    }

    [Fact]
    public void BackupIsRestoredAfterAChange()
    {
        Ui.Clear("Driver");
        new Scale.DataBase.LinkDataBase().InsertDataBase("Insert Into Driver(Name) Values('李四')");
        string strFile = Path.Combine(Path.GetTempPath(), "scale-backup.sql");
        // Backup and Return report success as a bool; clearing Driver in between proves the row
        // comes back from the file, and a missing file makes Return fail.
        Assert.True(BackupAndReturnForm.Backup(strFile));
        Ui.Clear("Driver");
        Assert.True(BackupAndReturnForm.Return(strFile));
        Assert.Equal("李四", Ui.Select("Select Name From Driver").Rows[0][0]);
        Assert.False(BackupAndReturnForm.Return(strFile + ".missing"));
    }
}
