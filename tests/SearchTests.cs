/*
 * Seeds WeighData rows with chosen finished and deleted flags and ages, opens each list and report
 * screen from the main menu, and compares the grid column shown. The expected lists show each
 * screen filtering on the two flags and on date: rows ten days old are left out of every screen,
 * while rows from today are kept. The operate log test checks the same date range on
 * sys_OperateLog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Scale;
using Scale.DataBase;
using Xunit;

public class SearchTests
{
    //已完成的记录有毛重、皮重、净重
    internal static void Record(string strCarNo, string strProductName, bool bFinished, bool bDeleted, int iDaysAgo)
    {
        // First and second time share one instant, moved back by whole days.
        DateTime time = DateTime.Now.AddDays(-iDaysAgo);
        // An unfinished row keeps FirstWeight 15000 but gets null SecondTime, Gross, Tare and Net;
        // the object casts let each conditional mix a boxed value with null.
        new LinkDataBase().InsertDataBase("Insert Into WeighData(CarNo,ProductName,FirstWeight,FirstTime,SecondTime,Gross,Tare,Net,Finished,Deleted) Values(@p0,@p1,15000,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
            strCarNo, strProductName, time, bFinished ? (object)time : null, bFinished ? (object)15000m : null, bFinished ? (object)5000m : null, bFinished ? (object)10000m : null, bFinished, bDeleted);
    }

    static string[] Rows(MainMenuForm menu, string strItem, string strColumn)
    {
        // Cells are read by column name, so the grid must have a column of that name; a null cell
        // would throw on ToString.
        DataGridView grid = (DataGridView)MainFormTests.Find(Ui.Click(menu, strItem), "dgvList");
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[strColumn].Value.ToString()).ToArray();
    }

    [Fact]
    public void EachScreenListsItsRecordsAndDeletingMovesOne()
    {
        Ui.Clear("WeighData");
        Record("A", "煤", true, false, 0);
        Record("B", "砂", true, false, 0);
        Record("C", "煤", false, false, 0);
        Record("D", "煤", true, true, 0);
        Record("E", "煤", true, false, 10);
        MainMenuForm menu = Ui.Menu();
        // Only A and B are finished, undeleted and dated today; C is unfinished, D deleted, E ten
        // days old.
        Assert.Equal(new[] { "A", "B" }, Rows(menu, "btnTransactionData", "carno"));
        Assert.Equal(new[] { "D" }, Rows(menu, "btnDeleteTransactionData", "carno"));
        // The all-records screen keeps unfinished and deleted rows but still drops E by date.
        Assert.Equal(new[] { "A", "B", "C", "D" }, Rows(menu, "btnAllTransactionData", "carno"));
        Assert.Equal(new[] { "C" }, Rows(menu, "btnUnfinishedTransactionData", "carno"));
        // Reopening the transaction list makes it the active child before its first row, A, is
        // deleted.
        Rows(menu, "btnTransactionData", "carno");
        Form frm = menu.ActiveMdiChild;
        ((DataGridView)MainFormTests.Find(frm, "dgvList")).CurrentCell = ((DataGridView)MainFormTests.Find(frm, "dgvList")).Rows[0].Cells[1];
        // Deleting shows one message, after which A leaves the transaction list and joins D on the
        // deleted list.
        Assert.Equal(1, Ui.Answer(DialogResult.OK, ((Button)MainFormTests.Find(frm, "btnDelete")).PerformClick));
        Assert.Equal(new[] { "B" }, Rows(menu, "btnTransactionData", "carno"));
        Assert.Equal(new[] { "A", "D" }, Rows(menu, "btnDeleteTransactionData", "carno"));
        menu.Dispose();
    }

    [Fact]
    public void ReportSumsFinishedUndeletedRecordsPerValueInTheRange()
    {
        Ui.Clear("WeighData");
        Record("A", "煤", true, false, 0);
        Record("B", "煤", true, false, 0);
        Record("C", "砂", true, false, 0);
        Record("D", "煤", false, false, 0);
        Record("E", "煤", true, true, 0);
        Record("F", "煤", true, false, 10);
        MainMenuForm menu = Ui.Menu();
        // Report rows are compared after sorting both sides, so their order on screen isn't
        // tested.
        Assert.Equal(new[] { "砂", "煤" }.OrderBy(s => s).ToArray(), Rows(menu, "btnReportByProductName", "productname").OrderBy(s => s).ToArray());
        DataGridView grid = (DataGridView)MainFormTests.Find(menu.ActiveMdiChild, "dgvList");
        DataGridViewRow coal = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "煤");
        // Only A and B count for this product (D unfinished, E deleted, F too old): count 2 as a
        // long, gross 2 × 15000 = 30000, tare 10000, net 20000.
        Assert.Equal(new object[] { "煤", 2L, 30000m, 10000m, 20000m }, coal.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
        // A, B and C each appear once, being the finished, undeleted records of today.
        Assert.Equal(new[] { "A", "B", "C" }, Rows(menu, "btnReportByCarNo", "carno"));
        menu.Dispose();
    }

    [Fact]
    public void OperateLogListsTheRowsInTheRange()
    {
        Ui.Clear("sys_OperateLog");
        // One entry today and one ten days back; only today's falls in the screen's range.
        new LinkDataBase().InsertDataBase("Insert Into sys_OperateLog(Operate_Name,Operate_Date,Operate) Values('admin',@p0,'今天'),('admin',@p1,'以前')", DateTime.Now, DateTime.Now.AddDays(-10));
        MainMenuForm menu = Ui.Menu();
        Assert.Equal(new[] { "今天" }, Rows(menu, "btnLog", "操作"));
        menu.Dispose();
    }
}
