using System;
using System.Drawing;
using System.Windows.Forms;
using Scale.DataBase;
using Scale.UserSettingsManager;

namespace Scale.SearchManager
{
    /// <summary>
    /// 按日期范围查询的基类：查询语句中 @p0 为起始日期，@p1 为截止日期的次日
    /// </summary>
    public class SearchForm : DevComponents.DotNetBar.Office2007Form
    {
        private string strSql;
        private Label lblTitle;
        private FlowLayoutPanel panel1;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private Button btnSearch;
        protected Button btnDelete;
        protected DataGridView dgvList;
        protected LinkDataBase link = new LinkDataBase();

        public SearchForm(string strText, string strTitle, string strSql)
        {
            this.strSql = strSql;
            InitializeComponent();
            this.Name = GetType().Name;
            this.Text = strText;
            this.lblTitle.Text = strTitle;
        }

        //称重记录的查询语句，strWhere 为条件；记录的日期为完成时间，未完成的为第一次称重时间
        public static string RecordSql(string strWhere)
        {
            return MainForm.strRecordSql + " Where " + strWhere + " And Coalesce(SecondTime,FirstTime)>=@p0 And Coalesce(SecondTime,FirstTime)<@p1 Order By ID";
        }

        protected void Search()
        {
            try
            {
                dgvList.DataSource = link.SelectDataBase(strSql, dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1));
                if (dgvList.Columns.Contains("id")) dgvList.Columns["id"].Visible = false;
                UserSettings.SetHeaders(dgvList);
            }
            catch
            {
                MessageBox.Show("网络出现异常故障,请检查网络!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.panel1 = new FlowLayoutPanel();
            this.dtpFrom = new DateTimePicker();
            this.dtpTo = new DateTimePicker();
            this.btnSearch = new Button();
            this.btnDelete = new Button();
            this.dgvList = new DataGridView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("WenQuanYi Micro Hei", 16F, FontStyle.Bold);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(800, 40);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Name = "dtpFrom";
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.Name = "dtpTo";
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.Visible = false;
            this.panel1.Controls.AddRange(new Control[] { new Label { Text = "日期从：", TextAlign = ContentAlignment.MiddleRight }, this.dtpFrom, new Label { Text = "到：", TextAlign = ContentAlignment.MiddleRight }, this.dtpTo, this.btnSearch, this.btnDelete });
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Padding = new Padding(10, 5, 10, 5);
            this.panel1.Size = new Size(800, 40);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTitle);
            this.Load += new EventHandler(this.btnSearch_Click);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
