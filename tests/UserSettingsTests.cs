/*
 * Deletes Config.xml to check the default report title and ticket lines, then saves a ticket
 * title, report title and field label through their settings forms. It checks that those saved
 * values show on the ticket, the weighing screen, the report and the transaction grid. A final
 * case expects saving to an empty Config.xml to fail and leave the form open.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Scale;
using Scale.UserSettingsManager;
using Xunit;

public class UserSettingsTests
{
    static void Save(Form frm, string strBox, string strText)
    {
        frm.Show();
        MainFormTests.Find(frm, strBox).Text = strText;
        // The save message is closed automatically, and the form is disposed so each call works on
        // a new one.
        Ui.Answer(DialogResult.OK, ((Button)MainFormTests.Find(frm, "btnSave")).PerformClick);
        frm.Dispose();
    }

    [Fact]
    public void SettingsFallBackToDefaultsAndSavedOnesShowWhereUsed()
    {
        File.Delete(Application.StartupPath + "\\Config.xml");
        Assert.Equal("称重汇总报表", ReportForm.ReportTitle());
        DataTable table = new DataTable();
        // One column per configured field; the row fills only the first two, car number and
        // product name, and the rest stay null.
        foreach (string strField in UserSettings.Fields) table.Columns.Add(strField);
        DataRow row = table.Rows.Add("京A12345", "煤");
        // With no Config.xml the ticket starts with the default title, then label-and-value lines.
        Assert.Equal(new[] { "称重磅单", "车牌号：京A12345", "货物名称：煤" }, WeighForm.TicketLines(row).GetRange(0, 3));

        Save(new WeighForm(), "txtTitle", "某厂磅单");
        Save(new ReportForm(), "txtTitle", "某厂汇总");
        Save(new FieldForm(), "txtDeliver", "供货单位");
        Assert.Equal("某厂磅单", WeighForm.TicketLines(row)[0]);
        // The saved label shows on the fifth ticket line, followed by the colon, even with an
        // empty value.
        Assert.Contains("供货单位：", WeighForm.TicketLines(row)[4]);

        MainMenuForm menu = Ui.Menu();
        // The weighing screen opened by the menu shows the saved label.
        Assert.Equal("供货单位：", MainFormTests.Find(menu.ActiveMdiChild, "lblDeliver").Text);
        Assert.Equal("某厂汇总", MainFormTests.Find(Ui.Click(menu, "btnReportByDeliver"), "lblTitle").Text);
        Assert.Equal("供货单位", ((DataGridView)MainFormTests.Find(Ui.Click(menu, "btnTransactionData"), "dgvList")).Columns["deliver"].HeaderText);
        menu.Dispose();

        //Config.xml 损坏（空文件）时报告保存失败并留在界面上
        File.WriteAllText(Application.StartupPath + "\\Config.xml", "");
        FieldForm frm = new FieldForm();
        frm.Show();
        Ui.Answer(DialogResult.OK, ((Button)MainFormTests.Find(frm, "btnSave")).PerformClick);
        // The empty file is deleted before the assert, so a failing check doesn't leave it for
        // later tests.
        File.Delete(Application.StartupPath + "\\Config.xml");
        Assert.False(frm.IsDisposed);
        frm.Dispose();
    }
}
