/*
 * UI tests that open basic-info screens from the main menu, click their buttons and then check the
 * database tables. Controls are reached by name through MainFormTests.Find.
 */
using System.Linq;
using System.Windows.Forms;
using Scale;
using Xunit;

public class BasicInfoTests
{
    /// <summary>
    /// Returns the Name column of a table in ascending ID order.
    /// </summary>
    static string[] Names(string strTable)
    {
        return Ui.Select("Select Name From " + strTable + " Order By ID").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray();
    }

    [Fact]
    public void ScreenAddsChangesDeletesRefusesAnEmptyNameAndTheWeighingScreenOffersTheRows()
    {
        Ui.Clear("ProductName");
        MainMenuForm menu = Ui.Menu();
        Form frm = Ui.Click(menu, "btnProductName");
        Assert.Equal("ProductNameForm", frm.Name);
        Control name = MainFormTests.Find(frm, "cboName");
        DataGridView grid = (DataGridView)MainFormTests.Find(frm, "dgvList");
        Button add = (Button)MainFormTests.Find(frm, "btnAdd");
        name.Text = " ";
        // A blank name must raise exactly one dialog, which is answered with OK.
        Assert.Equal(1, Ui.Answer(DialogResult.OK, add.PerformClick));
        name.Text = "煤";
        add.PerformClick();
        name.Text = "砂";
        add.PerformClick();
        // Selecting a row copies its name into the input box, and the edit below then saves the
        // new text over that row.
        grid.CurrentCell = grid.Rows[0].Cells[1];
        Assert.Equal("煤", name.Text);
        name.Text = "原煤";
        ((Button)MainFormTests.Find(frm, "btnEdit")).PerformClick();
        // After the edit, row 1 holds 砂, so deleting it must leave only 原煤 in the table.
        grid.CurrentCell = grid.Rows[1].Cells[1];
        ((Button)MainFormTests.Find(frm, "btnDelete")).PerformClick();
        Assert.Equal(new[] { "原煤" }, Names("ProductName"));
        Form main = null;
        // Opening the weighing screen raises one dialog answered with OK, and its product list
        // must offer exactly the remaining name.
        Ui.Answer(DialogResult.OK, () => main = Ui.Click(menu, "btnWeight"));
        Assert.Equal(new object[] { "原煤" }, ((ComboBox)MainFormTests.Find(main, "cboProductName")).Items.Cast<object>().ToArray());
        menu.Dispose();
    }

    [Fact]
    public void CityNamesItsProvincePickedFromTheProvinces()
    {
        Ui.Clear("City", "Province");
        // One province is inserted directly so the city screen's province list has exactly one
        // choice.
        new Scale.DataBase.LinkDataBase().InsertDataBase("Insert Into Province(Name) Values(@p0)", "浙江");
        MainMenuForm menu = Ui.Menu();
        Form frm = Ui.Click(menu, "btnCity");
        ComboBox province = (ComboBox)MainFormTests.Find(frm, "cboProvince");
        Assert.Equal(new object[] { "浙江" }, province.Items.Cast<object>().ToArray());
        MainFormTests.Find(frm, "cboName").Text = "杭州";
        province.SelectedIndex = 0;
        ((Button)MainFormTests.Find(frm, "btnAdd")).PerformClick();
        Assert.Equal("浙江", Ui.Select("Select Province From City Where Name='杭州'").Rows[0][0]);
        menu.Dispose();
    }
}
