/*
 * Renames the display caption of each weigh record field, with one label and text box per entry of
 * UserSettings.Fields. Load fills each box with the saved caption or its default, and Save writes
 * every box to the FIELD node. The labels always show the default names from Captions, not the
 * saved ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Scale.UserSettingsManager
{
    /// <summary>
    /// 字段设置：称重记录各字段的显示名称，保存在 Config.xml 的 FIELD 节点
    /// </summary>
    public class FieldForm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Sized from Fields so that box i always belongs to Fields[i].
        /// </summary>
        private TextBox[] txtCaptions = new TextBox[UserSettings.Fields.Length];
        private Button btnSave;

        public FieldForm()
        {
            InitializeComponent();
        }

        private void FieldForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < UserSettings.Fields.Length; i++)
            {
                txtCaptions[i].Text = UserSettings.Caption(UserSettings.Fields[i]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool bFlag = true;
            for (int i = 0; i < UserSettings.Fields.Length; i++)
            {
                // Using &= instead of && still runs every write after one fails, so the other
                // fields are saved and a single message covers all of them.
                bFlag &= UserSettings.Write("FIELD", UserSettings.Fields[i], txtCaptions[i].Text.Trim());
            }
            if (!bFlag)
            {
                MessageBox.Show("字段设置保存失败,请检查程序目录中的 Config.xml!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("字段设置保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnSave = new Button();
            this.SuspendLayout();
            for (int i = 0; i < UserSettings.Fields.Length; i++)
            {
                Label label = new Label();
                label.Location = new Point(20, 18 + i * 30);
                label.Size = new Size(80, 20);
                label.Text = UserSettings.Captions[i] + "：";
                this.txtCaptions[i] = new TextBox();
                this.txtCaptions[i].Location = new Point(105, 15 + i * 30);
                this.txtCaptions[i].Name = "txt" + UserSettings.Fields[i];
                this.txtCaptions[i].Size = new Size(150, 21);
                this.Controls.Add(label);
                this.Controls.Add(this.txtCaptions[i]);
            }
            this.btnSave.Location = new Point(105, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new Size(290, 360);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FieldForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "字段设置";
            this.Load += new EventHandler(this.FieldForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
