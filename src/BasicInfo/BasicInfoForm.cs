using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Scale.DataBase;

namespace Scale.BasicInfo
{
    /// <summary>
    /// 基本信息维护的基类：列出一张表的记录，添加、修改、删除；各信息界面只给出表名和字段
    /// </summary>
    public class BasicInfoForm : DevComponents.DotNetBar.Office2007Form
    {
        private string strTable;
        private string strKey;
        //字段说明“字段名:显示名称”或“字段名:显示名称:取值的表”
        private string[][] strColumns;
        private ComboBox[] cboValues;
        private DataGridView dgvList;
        private FlowLayoutPanel panel1;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        LinkDataBase link = new LinkDataBase();

        public BasicInfoForm(string strTitle, string strTable, string strKey, params string[] strColumns)
        {
            this.strTable = strTable;
            this.strKey = strKey;
            this.strColumns = Array.ConvertAll(strColumns, s => s.Split(':'));
            InitializeComponent();
            this.Name = GetType().Name;
            this.Text = strTitle;
        }

        private void BasicInfoForm_Load(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < strColumns.Length; i++)
                {
                    if (strColumns[i].Length < 3) continue;
                    foreach (DataRow row in link.SelectDataBase("Select Name From " + strColumns[i][2] + " Order By ID").Rows) cboValues[i].Items.Add(row[0].ToString());
                }
                LoadList();
            }
            catch
            {
                MessageBox.Show("网络出现异常故障,请检查网络!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string ColumnList()
        {
            return string.Join(",", Array.ConvertAll(strColumns, c => c[0]));
        }

        private void LoadList()
        {
            dgvList.DataSource = link.SelectDataBase("Select " + strKey + "," + ColumnList() + " From " + strTable + " Order By " + strKey);
            dgvList.Columns[0].Visible = false;
            for (int i = 0; i < strColumns.Length; i++) dgvList.Columns[i + 1].HeaderText = strColumns[i][1];
        }

        //选中的记录显示到编辑框
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            for (int i = 0; i < strColumns.Length; i++) cboValues[i].Text = Convert.ToString(dgvList.CurrentRow.Cells[i + 1].Value);
        }

        //添加、修改、删除
        private void btn_Click(object sender, EventArgs e)
        {
            object[] values = new object[strColumns.Length + 1];
            for (int i = 0; i < strColumns.Length; i++) values[i] = cboValues[i].Text.Trim();
            if (sender != btnAdd)
            {
                if (dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请选择一条记录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                values[strColumns.Length] = dgvList.CurrentRow.Cells[0].Value;
            }
            if (sender != btnDelete && values[0].ToString() == "")
            {
                MessageBox.Show(strColumns[0][1] + "不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string[] strParams = new string[strColumns.Length];
            string[] strSets = new string[strColumns.Length];
            for (int i = 0; i < strColumns.Length; i++)
            {
                strParams[i] = "@p" + i;
                strSets[i] = strColumns[i][0] + "=@p" + i;
            }
            string strWhere = " Where " + strKey + "=@p" + strColumns.Length;
            try
            {
                if (sender == btnAdd)
                    link.InsertDataBase("Insert Into " + strTable + "(" + ColumnList() + ") Values(" + string.Join(",", strParams) + ")", values);
                else if (sender == btnEdit)
                    link.InsertDataBase("Update " + strTable + " Set " + string.Join(",", strSets) + strWhere, values);
                else
                    link.InsertDataBase("Delete From " + strTable + strWhere, values);
                LoadList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败!" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.dgvList = new DataGridView();
            this.panel1 = new FlowLayoutPanel();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.cboValues = new ComboBox[strColumns.Length];
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            for (int i = 0; i < strColumns.Length; i++)
            {
                Label label = new Label();
                label.Size = new Size(80, 25);
                label.Text = strColumns[i][1] + "：";
                label.TextAlign = ContentAlignment.MiddleRight;
                this.cboValues[i] = new ComboBox();
                this.cboValues[i].Name = "cbo" + strColumns[i][0];
                this.cboValues[i].Size = new Size(150, 20);
                this.panel1.Controls.Add(label);
                this.panel1.Controls.Add(this.cboValues[i]);
            }
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "添加";
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "修改";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "删除";
            foreach (Button button in new Button[] { this.btnAdd, this.btnEdit, this.btnDelete })
            {
                button.Click += new EventHandler(this.btn_Click);
                this.panel1.Controls.Add(button);
            }
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Padding = new Padding(10);
            this.panel1.Size = new Size(800, 50);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.SelectionChanged += new EventHandler(this.dgvList_SelectionChanged);
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panel1);
            this.Load += new EventHandler(this.BasicInfoForm_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
