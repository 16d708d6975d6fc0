using System;
using System.Drawing;
using System.Windows.Forms;
using Scale.DataBase;

namespace Scale.FileManager
{
    /// <summary>
    /// 更改当前用户的口令
    /// </summary>
    public class ChangePasswordForm : DevComponents.DotNetBar.Office2007Form
    {
        private TextBox txtOld;
        private TextBox txtNew;
        private TextBox txtAgain;
        private Button btnOK;
        LinkDataBase link = new LinkDataBase();

        public ChangePasswordForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strMessage = null;
            if (txtNew.Text == "") strMessage = "新口令不能为空!";
            else if (txtNew.Text != txtAgain.Text) strMessage = "两次输入的新口令不一致!";
            else if (link.SelectDataBase("Select User_ID From sys_User Where User_Name=@p0 And User_Password=@p1", LoginForm.strUser, txtOld.Text).Rows.Count == 0) strMessage = "原口令错误!";
            if (strMessage != null)
            {
                MessageBox.Show(strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            link.InsertDataBase("Update sys_User Set User_Password=@p1 Where User_Name=@p0", LoginForm.strUser, txtNew.Text);
            MessageBox.Show("口令修改成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.txtOld = new TextBox();
            this.txtNew = new TextBox();
            this.txtAgain = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            string[] strCaptions = { "原口令：", "新口令：", "确认新口令：" };
            TextBox[] txtBoxes = { this.txtOld, this.txtNew, this.txtAgain };
            for (int i = 0; i < txtBoxes.Length; i++)
            {
                this.Controls.Add(new Label { Location = new Point(20, 23 + i * 35), Size = new Size(85, 20), Text = strCaptions[i] });
                txtBoxes[i].Location = new Point(110, 20 + i * 35);
                txtBoxes[i].PasswordChar = '*';
                txtBoxes[i].Size = new Size(150, 21);
                this.Controls.Add(txtBoxes[i]);
            }
            this.txtOld.Name = "txtOld";
            this.txtNew.Name = "txtNew";
            this.txtAgain.Name = "txtAgain";
            this.btnOK.Location = new Point(110, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(290, 170);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ChangePasswordForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "更改口令";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
