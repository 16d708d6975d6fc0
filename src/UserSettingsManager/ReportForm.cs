/*
 * Edits the summary report title in the REPORT node. ReportTitle is public so other code can read
 * the saved title, which falls back to a fixed default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Scale.UserSettingsManager
{
    /// <summary>
    /// 报表设计：汇总报表的标题，保存在 Config.xml 的 REPORT 节点
    /// </summary>
    public class ReportForm : DevComponents.DotNetBar.Office2007Form
    {
        private Label label1;
        private TextBox txtTitle;
        private Button btnSave;

        public ReportForm()
        {
            InitializeComponent();
        }

        //报表标题
        public static string ReportTitle()
        {
            return UserSettings.Read("REPORT", "Title", "称重汇总报表");
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            txtTitle.Text = ReportTitle();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The text is saved untrimmed. An empty title reads back as the default, because Read
            // treats an empty value as unset.
            if (!UserSettings.Write("REPORT", "Title", txtTitle.Text))
            {
                MessageBox.Show("报表设置保存失败,请检查程序目录中的 Config.xml!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Unlike the field and serial port forms, this window stays open after a successful
            // save.
            MessageBox.Show("报表设置保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtTitle = new TextBox();
            this.btnSave = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(20, 23);
            this.label1.Size = new Size(70, 20);
            this.label1.Text = "报表标题：";
            this.txtTitle.Location = new Point(95, 20);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(250, 21);
            this.btnSave.Location = new Point(95, 55);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new Size(600, 400);
            this.Controls.AddRange(new Control[] { this.label1, this.txtTitle, this.btnSave });
            this.Name = "ReportForm";
            this.Text = "报表设计";
            this.Load += new EventHandler(this.ReportForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
