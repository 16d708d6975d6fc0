/*
 * Opens the main menu with its weighing screen reading from one end of a socat pseudo-terminal
 * pair, then writes indicator frames into the other end. It checks the displayed weight and the
 * WeighData row written after two weighings. Config.xml is pointed at the pty before the menu is
 * created, so the screen's serial port opens the test's end.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Scale;
using Scale.DataBase;
using Xunit;

public class MainFormTests
{
    public static Control Find(Control parent, string name)
    {
        // Searches all descendants and takes the first match; a name with no match throws
        // IndexOutOfRangeException.
        return parent.Controls.Find(name, true)[0];
    }

    //主界面打开的称重界面；串口指向一对伪终端，返回仪表一端
    static Form OpenMainForm(out FileStream indicator, out Process socat)
    {
        string port = Path.Combine(Path.GetTempPath(), "scale-test-port");
        // Links left by an earlier run are removed, so the wait loop below only ends once the new
        // socat has created them.
        File.Delete(port);
        File.Delete(port + ".indicator");
        socat = Process.Start("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + port + ".indicator");
        // Waits at most 50 × 100 ms = 5 s for the link; if it never appears, the FileStream open
        // below fails.
        for (int i = 0; i < 50 && !File.Exists(port + ".indicator"); i++) Thread.Sleep(100);
        // ReadConfig creates a missing Config.xml with defaults, so the Update below has a file to
        // edit.
        SerialPortConfig.ReadConfig(Application.StartupPath);
        CXML.Update(Application.StartupPath + "\\Config.xml", "/CONFIG/WEIGHT", "PortName", port);
        indicator = new FileStream(port + ".indicator", FileMode.Open, FileAccess.Write);
        LoginForm.strUser = "admin";
        MainMenuForm menu = new MainMenuForm();
        // Zero messages means the menu opened the serial port without an error box.
        Assert.Equal(0, Ui.Answer(DialogResult.OK, menu.Show));
        return menu.MdiChildren[0];
    }

    static void Send(FileStream indicator, string data)
    {
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(data);
        indicator.Write(bytes, 0, bytes.Length);
        indicator.Flush();
        // Ten 30 ms pauses pump the message loop, so the form's handling of the received bytes
        // reaches the label before the test asserts.
        for (int i = 0; i < 10; i++) { Thread.Sleep(30); Application.DoEvents(); }
    }

    [Fact]
    public void TwoWeighingsFinishTheRecordAndEmptyCarIsRefused()
    {
        Ui.Clear("WeighData");
        FileStream indicator;
        Process socat;
        Form frm = OpenMainForm(out indicator, out socat);
        try
        {
            Assert.Equal("MainForm", frm.Name);
            Control weight = Find(frm, "lblWeight"), carNo = Find(frm, "cboCarNo");
            Button weigh = (Button)Find(frm, "btnWeigh");
            // The second frame is split across two writes: "+0050" here and "00\r\n" next join
            // into +005000, shown as 5000 with sign and leading zeros dropped.
            Send(indicator, "+015000\r\n+0050");
            Assert.Equal("15000", weight.Text);
            Send(indicator, "00\r\n");
            Assert.Equal("5000", weight.Text);
            // Lines that don't parse must leave the last good weight on screen.
            Send(indicator, "garbage\r\n+abc\r\n");
            Assert.Equal("5000", weight.Text);
            Send(indicator, "+015000\r\n");
            carNo.Text = "";
            // An empty car number shows one message and writes no row.
            Assert.Equal(1, Ui.Answer(DialogResult.OK, weigh.PerformClick));
            Assert.Equal(0, new LinkDataBase().SelectDataBase("Select * From WeighData").Rows.Count);
            carNo.Text = "京A12345";
            Find(frm, "cboProductName").Text = "煤";
            // The first weighing at 15000 stores an unfinished row; the second, at 5000, finishes
            // it with gross 15000, tare 5000 and net 15000 − 5000 = 10000.
            weigh.PerformClick();
            DataRow row = new LinkDataBase().SelectDataBase("Select * From WeighData").Rows[0];
            Assert.False((bool)row["finished"]);
            Send(indicator, "+005000\r\n");
            weigh.PerformClick();
            row = new LinkDataBase().SelectDataBase("Select * From WeighData").Rows[0];
            Assert.True((bool)row["finished"]);
            Assert.Equal("煤", row["productname"]);
            Assert.Equal(new decimal[] { 15000, 5000, 10000 }, new[] { (decimal)row["gross"], (decimal)row["tare"], (decimal)row["net"] });
        }
        finally
        {
            // Disposing the MDI parent also closes the weighing child before the pty end and socat
            // are released.
            frm.MdiParent.Dispose();
            indicator.Dispose();
            socat.Kill();
        }
    }
}
