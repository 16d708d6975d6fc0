using System;
using System.Linq;
using System.Windows.Forms;
using Scale.DataBase;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// 测试辅助：自动回答弹出的模态对话框（消息框），并清空测试用到的表
static class Ui
{
    public static int Answer(DialogResult reply, Action action)
    {
        int count = 0;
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
        try { action(); } finally { timer.Dispose(); }
        return count;
    }

    public static void Clear(params string[] tables)
    {
        foreach (string table in tables) new LinkDataBase().InsertDataBase("Delete From " + table);
    }
}
