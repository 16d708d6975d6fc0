using System;
using System.Data;
using System.Windows.Forms;
using Scale.DataBase;

namespace Scale
{
    /// <summary>
    /// 登录界面
    /// </summary>
    public class LoginForm : DevComponents.DotNetBar.Office2007Form
    {
        //当前登录的用户名、姓名和用户类型
        public static string strUser;
        public static string strUserName;
        public static string strUserType;

        private Label label1;
        private Label label2;
        private TextBox txtUser;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;
        LinkDataBase link = new LinkDataBase();

        public LoginForm()
        {
            InitializeComponent();
        }

        //登录
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtUser.Text.Trim() == "")
            {
                MessageBox.Show("请输入用户名!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                DataTable dt = link.SelectDataBase("Select User_RealName,User_Type From sys_User Where User_Name=@p0 And User_Password=@p1", txtUser.Text.Trim(), txtPassword.Text);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("用户名或密码错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                strUser = txtUser.Text.Trim();
                strUserName = dt.Rows[0][0].ToString();
                strUserType = dt.Rows[0][1].ToString();
                link.InsertDataBase("Insert Into sys_OperateLog(Operate_Type,Operate_Name,Operate_Date,Operate_Module,Operate) Values(@p0,@p1,@p2,'登录界面','登录系统成功')", strUserType, strUser, DateTime.Now);
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
                MessageBox.Show("网络出现异常故障,请检查网络!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtUser = new TextBox();
            this.txtPassword = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(30, 33);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "用户名：";
            this.label2.Location = new System.Drawing.Point(30, 68);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "密  码：";
            this.txtUser.Location = new System.Drawing.Point(95, 30);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(160, 21);
            this.txtPassword.Location = new System.Drawing.Point(95, 65);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(160, 21);
            this.btnOK.Location = new System.Drawing.Point(95, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "登录";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(180, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(300, 155);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.txtUser, this.txtPassword, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
