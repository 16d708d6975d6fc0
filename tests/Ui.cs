/*
 * Test helpers that run an action while a timer closes every modal dialog, open the main menu as
 * admin, click tool strip items by name at any depth, and run SQL through LinkDataBase. The
 * assembly attribute turns off parallel xUnit runs, since tests share the static login fields,
 * Config.xml and the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Scale;
using Scale.DataBase;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// 测试辅助：自动回答弹出的模态对话框（消息框），并清空测试用到的表
static class Ui
{
    public static int Answer(DialogResult reply, Action action)
    {
        int count = 0;
        // A Windows Forms timer ticks on the UI thread, and a modal dialog's own message loop
        // keeps it firing during the action; each tick sets the reply on every open modal form and
        // counts it.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
            {
                form.DialogResult = reply;
                count++;
            }
        };
        timer.Start();
        // The timer is disposed even if the action throws, so it can't answer dialogs in later
        // tests.
        try { action(); } finally { timer.Dispose(); }
        return count;
    }

    //以 admin 登录后的主界面（串口打不开的提示自动确认）
    public static MainMenuForm Menu()
    {
        LoginForm.strUser = "admin";
        LoginForm.strUserType = "管理员";
        MainMenuForm menu = new MainMenuForm();
        Answer(DialogResult.OK, menu.Show);
        return menu;
    }

    //点击主界面的菜单项或工具条按钮，返回打开的子界面
    public static Form Click(MainMenuForm menu, string strItem)
    {
        foreach (ToolStrip strip in menu.Controls.OfType<ToolStrip>())
        {
            // Matches are copied to an array before clicking, since a click may change the strip's
            // items.
            foreach (ToolStripItem item in Items(strip.Items).Where(i => i.Name == strItem).ToArray()) item.PerformClick();
        }
        // Falls back to the first MDI child when none is active, and returns null when none is
        // open.
        return menu.ActiveMdiChild ?? menu.MdiChildren.FirstOrDefault();
    }

    static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
    {
        foreach (ToolStripItem item in items)
        {
            yield return item;
            if (item is ToolStripDropDownItem)
            {
                // Recursion covers every drop-down level, each item coming before its subitems.
                foreach (ToolStripItem sub in Items(((ToolStripDropDownItem)item).DropDownItems)) yield return sub;
            }
        }
    }

    public static DataTable Select(string strSql, params object[] values)
    {
        return new LinkDataBase().SelectDataBase(strSql, values);
    }

    public static void Clear(params string[] tables)
    {
        // The argument is joined straight into the SQL, which lets callers add a Where clause.
        foreach (string table in tables) new LinkDataBase().InsertDataBase("Delete From " + table);
    }
}
