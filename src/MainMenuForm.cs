/*
 * Runs the weighing system's main MDI window: a menu bar and a toolbar whose items open the data,
 * query, report, settings and system screens, plus a bottom panel that greets the logged-in user.
 * Nearly every menu handler follows one pattern: close all current MDI children, look for an open
 * child by its Name through checkChildFrmExist, and otherwise create the screen, make it a
 * maximized MDI child and show it. A few screens are opened modally with ShowDialog instead. Exit,
 * re-login and window closing ask for confirmation, write one row to sys_OperateLog through the
 * shared LinkDataBase instance, and then end or restart the application. User values placed in
 * those SQL strings go through SqlEscape first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Scale.DataBase;

namespace Scale
{
	/// <summary>
	/// Summary description for MainMenu.
	/// </summary>
	public class MainMenuForm : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// Designer-created items wired up in InitializeComponent: bar2 holds the drop-down menus,
		/// bar3 the toolbar buttons, and panelEx2 the panel docked at the bottom that holds the
		/// welcome label labelX1.
		/// </summary>
		private DevComponents.DotNetBar.Bar bar2;
		private DevComponents.DotNetBar.ButtonItem buttonItem24;
		private DevComponents.DotNetBar.ButtonItem btnChangePassword;
		private DevComponents.DotNetBar.ButtonItem btnExit;
		private DevComponents.DotNetBar.ButtonItem buttonItem29;
		private DevComponents.DotNetBar.ButtonItem btnWeigh;
		private DevComponents.DotNetBar.ButtonItem btnReport;
		private DevComponents.DotNetBar.ButtonItem buttonItem30;
		private DevComponents.DotNetBar.ButtonItem btnCarNo;
		private DevComponents.DotNetBar.Bar bar3;
		private DevComponents.DotNetBar.ButtonItem btnWeight;
		private DevComponents.DotNetBar.ButtonItem btnLog;
		private DevComponents.DotNetBar.ButtonItem buttonItem23;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.LabelX da;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem btnOperateLog;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem btnTransactionData;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private ButtonItem btnLogin;
        private ButtonItem btnDeliver;
        private ButtonItem btnProductType;
        private ButtonItem btnProductName;
        private ButtonItem btnUserManager;
        private ButtonItem btnBackupAndReturn;
        private LabelX labelX1;
        private ButtonItem btnDeleteTransactionData;
        private ButtonItem buttonItem32;
        private ButtonItem btnConsignee;
        private ButtonItem btnDriver;
        private ButtonItem btnTransport;
        private ButtonItem btnSerialPort;
        private ButtonItem btnProvince;
        private ButtonItem btnCity;
        private ButtonItem btnAllTransactionData;
        private ButtonItem btnUnfinishedTransactionData;
        private ButtonItem btnField;
        private ButtonItem buttonItem1;
        private ButtonItem btnReportByProductName;
        private ButtonItem btnReportByConsignee;
        private ButtonItem btnReportByDeliver;
        private ButtonItem btnReportByTransport;
        private ButtonItem btnReportByProductType;
        private ButtonItem btnReportByCarNo;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem6;
        private ButtonItem buttonItem9;
        private ButtonItem buttonItem11;
        /// <summary>
        /// One LinkDataBase instance shared by the exit, re-login and closing handlers, each of
        /// which writes one row to sys_OperateLog through InsertDataBase.
        /// </summary>
        LinkDataBase link = new LinkDataBase();
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent builds the menus and also hooks Load and FormClosing, so the load
        /// and close logic below runs only because of that wiring.
        /// </summary>
        public MainMenuForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        //主界面显示
        private void MainMenuForm_Load(object sender, System.EventArgs e)
        {
            // Maximizing and fixing the border at load time means the designer's 1010x728 client
            // size and CenterScreen start position only apply before this handler runs.
            this.WindowState = FormWindowState.Maximized;
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            // The user name comes from a static field on LoginForm; a null value joins as an empty
            // string, so the text still builds.
            this.labelX1.Text = "欢迎" + LoginForm.strUserName+"使用称重管理系统！";
            // Clearing children first makes the weighing screen the only MDI child when the window
            // first appears, the same sequence btnWeight_Click uses.
            CloseAllForm();
			if(this.checkChildFrmExist("MainForm"))
			{
			}
			else
			{
				// Setting MdiParent before Show places the new form inside this window's client
				// area instead of as a separate top-level window.
				MainForm frmMain=new MainForm();
				frmMain.MdiParent=this;
				frmMain.WindowState=FormWindowState.Maximized;
				frmMain.Show();
			}

        }

        /// <summary>
		/// 关闭所有的子窗体
		/// </summary>
		private void CloseAllForm()
		{
			// With no children the method returns at once; otherwise each child is asked to close
			// in turn.
			if(this.MdiChildren.Length>0)
			{
				// MdiChildren returns an array, so closing forms inside the loop does not disturb
				// the enumeration.
				foreach(Form tempForm in this.MdiChildren)
				{
					tempForm.Close();
				}
			}
		}

		/// <summary>
		/// 检查子菜单是否已经打开
		/// </summary>
		/// <param name="childFrmName">菜单的Name名</param>
		/// <returns>如果存在返回true，否则返回false</returns>
		private bool checkChildFrmExist(string childFrmName)
		{
			// The match is on Form.Name, so the string each caller passes must equal the Name the
			// child form gives itself; only the first match is acted on.
			foreach(Form form in this.MdiChildren)
			{
				if(form.Name==childFrmName)
				{
					// Only a Normal child is maximized; a minimized child is activated but left
					// minimized.
					if(form.WindowState==FormWindowState.Normal)
					{
						form.WindowState=FormWindowState.Maximized;
						form.Activate();
					}
					// Runs for every match, so a child that was just maximized is activated twice,
					// which has no further effect.
					form.Activate();
					return true;
				}
			}

			// A false result tells the caller it must create and show a new instance.
			return false;
		}

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubling each single quote keeps the value inside one quoted SQL literal, for
            // example a'b becomes a''b; a null input returns null, which then joins into the SQL
            // text as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
		
		/// <summary>
		/// 更改口令
		/// </summary>
		private void btnChangePassword_Click(object sender, System.EventArgs e)
		{
			// Unlike most handlers, this one does not call CloseAllForm, so open MDI children stay
			// open behind the dialog.
			if(checkChildFrmExist("ChangePasswordForm"))
			{
			}
			else
			{
				FileManager.ChangePasswordForm frmEdit=new FileManager.ChangePasswordForm();
				// ShowDialog opens the form modally, outside MdiChildren, and blocks this handler
				// until the dialog closes.
				frmEdit.ShowDialog();
			}
		}
		//退出系统
		private void btnExit_Click(object sender, System.EventArgs e)
		{
            try
            {
                DialogResult result;
                // Cancel returns without logging; only OK goes on to the insert and the exit.
                result = MessageBox.Show("您确定要退出系统吗?", "提示", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    // The row records user type, user name, the current time, the module text and
                    // the result text; DateTime.Now is joined in its default string form, which
                    // follows the machine's current culture.
                    link.InsertDataBase("Insert Into sys_OperateLog(Operate_Type,Operate_Name,Operate_Date,Operate_Module,Operate) Select '" + SqlEscape(LoginForm.strUserType) + "','" + SqlEscape(LoginForm.strUser) + "','" + DateTime.Now + "','退出界面','退出系统成功'");
                    // ExitThread runs only after the insert succeeds; if the insert throws,
                    // control jumps to the catch and the application keeps running.
                    Application.ExitThread();
                }
            }
            catch
            {
                // Any exception, from the dialog or from the insert, ends up here with the same
                // network message.
                MessageBox.Show("网络出现异常故障,请检查网络!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //重新登录
        private void btnLogin_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult result;
                result = MessageBox.Show("您确定需要退出系统,重新登录吗?", "提示", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    // The N prefix makes each literal a Unicode string literal in SQL Server
                    // syntax; the time value is still joined without it.
                    link.InsertDataBase("Insert Into sys_OperateLog(Operate_Type,Operate_Name,Operate_Date,Operate_Module,Operate) Select N'" + SqlEscape(LoginForm.strUserType) + "',N'" + SqlEscape(LoginForm.strUser) + "','" + DateTime.Now + "',N'重新登录菜单',N'重新登录成功'");
                    // Restart ends this instance and starts a new one, which brings the login flow
                    // back; an exception from the insert skips it and shows the failure message
                    // instead.
                    Application.Restart();
                }
            }
            catch
            {
                MessageBox.Show("重新登录系统失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //产品名称管理
        private void btnProductName_Click(object sender, System.EventArgs e)
        {
            // Closing every child first means only one management screen is open at a time; the
            // check that follows then normally finds nothing and a fresh form is created.
            CloseAllForm();
            if (checkChildFrmExist("ProductNameForm"))
            {
            }
            else
            {
                BasicInfo.ProductNameForm frmMain = new BasicInfo.ProductNameForm();
                frmMain.MdiParent = this;
                // Maximized matches the size given to the other MDI children, so switching screens
                // never leaves a child in a normal-sized frame.
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        //产品类名管理
        private void btnProductType_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("ProductTypeForm"))
            {
            }
            else
            {
                BasicInfo.ProductTypeForm frmMain = new BasicInfo.ProductTypeForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        //公司信息管理
        private void btnDeliver_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("CompanyForm"))
            {
            }
            else
            {
                BasicInfo.CompanyForm frmMain = new BasicInfo.CompanyForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        //收货单位信息管理
        private void btnConsignee_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("CustomerForm"))
            {
            }
            else
            {
                BasicInfo.CustomerForm frmMain = new BasicInfo.CustomerForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        //车牌号信息维护
        private void btnCarNo_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("CarNoForm"))
            {
            }
            else
            {
                BasicInfo.CarNoForm frmMain = new BasicInfo.CarNoForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        //承运单位信息维护
        private void btnTransport_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("TransportForm"))
            {
            }
            else
            {
                BasicInfo.TransportForm frmMain = new BasicInfo.TransportForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        //驾驶员信息维护
        private void btnDriver_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("DriverForm"))
            {
            }
            else
            {
                BasicInfo.DriverForm frmMain = new BasicInfo.DriverForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        #region 串口参数查看
        /// <summary>
        /// Closes the MDI children, then shows the serial-port settings modally rather than as an
        /// MDI child.
        /// </summary>
        private void btnSerialPort_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("SerialPortForm"))
            {
            }
            else
            {
                SystemManager.SerialPortForm frmMain=new SystemManager.SerialPortForm();
                // The modal dialog blocks until it is closed, and the emptied MDI area stays empty
                // afterwards.
                frmMain.ShowDialog();
            }
        }

        #endregion

        //操作日志
        private void btnOperateLog_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("OperateLogForm"))
            {
            }
            else
            {
                SystemManager.OperateLogForm frmMain = new SystemManager.OperateLogForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        /// <summary>
        /// FormClosing fires before the form closes. Choosing Cancel keeps the window open; an exit
        /// that the menu has already confirmed (ExitThread, Restart) is not asked again.
        /// </summary>
        private void MainMenuForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the close comes from an application-exit call, the handler returns at once, so
            // no second prompt appears and no second log row is written.
            if (e.CloseReason == CloseReason.ApplicationExitCall) return;
            try
            {
                DialogResult result;
                // OK logs and exits; any other answer sets e.Cancel so the window stays open.
                result = MessageBox.Show("您确定要退出系统吗?", "提示", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    link.InsertDataBase("Insert Into sys_OperateLog(Operate_Type,Operate_Name,Operate_Date,Operate_Module,Operate) Select '" + SqlEscape(LoginForm.strUserType) + "','" + SqlEscape(LoginForm.strUser) + "','" + DateTime.Now + "','退出界面','退出系统成功'");
                    // The insert has to succeed before ExitThread runs; if it throws, the catch
                    // shows the message and e.Cancel stays false, so the window still closes.
                    Application.ExitThread();
                }
                else e.Cancel = true;
            }
            catch
            {
                // Shown for any exception raised while prompting or logging.
                MessageBox.Show("网络出现异常故障,请检查网络!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //用户管理
        private void btnUserManager_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("UserManagementForm"))
            {
            }
            else
            {
                // User management opens as a maximized MDI child after the other children are
                // closed.
                SystemManager.UserManagementForm frmMain = new SystemManager.UserManagementForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        //数据备份还原
        private void btnBackupAndReturn_Click(object sender, System.EventArgs e)
        {
            // Closes the MDI children, then shows the backup and restore screen modally.
            CloseAllForm();
            if (checkChildFrmExist("BackupAndReturnForm"))
            {
            }
            else
            {
                SystemManager.BackupAndReturnForm frmMain = new SystemManager.BackupAndReturnForm();
                frmMain.ShowDialog();
            }
        }

        /// <summary>
        /// Province data opens with the same close, check and create sequence as the other
        /// basic-info screens.
        /// </summary>
        private void btnProvince_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("ProvinceForm"))
            {
            }
            else
            {
                BasicInfo.ProvinceForm frmMain = new BasicInfo.ProvinceForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();

            }
        }

        /// <summary>
        /// City data opens with the same sequence, as a maximized MDI child.
        /// </summary>
        private void btnCity_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("CityForm"))
            {
            }
            else
            {
                BasicInfo.CityForm frmMain = new BasicInfo.CityForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        //称重管理
        private void btnWeight_Click(object sender, EventArgs e)
        {
            // Reopens the weighing screen with the same steps as the load handler.
            CloseAllForm();
            if (checkChildFrmExist("MainForm"))
            {
            }
            else
            {
                MainForm frmMain = new MainForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        //备份数据库
        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Same steps as btnBackupAndReturn_Click: close the children, then show the backup and
            // restore form modally.
            CloseAllForm();
            if (checkChildFrmExist("BackupAndReturnForm"))
            {
            }
            else
            {
                SystemManager.BackupAndReturnForm frmMain=new SystemManager.BackupAndReturnForm();
                frmMain.ShowDialog();
            }
            
        }
        //打开操作记录
        private void btnLog_Click(object sender, EventArgs e)
        {
            // Opens the same OperateLogForm as btnOperateLog_Click, so the toolbar button and the
            // menu item lead to one screen.
            CloseAllForm();
            if (checkChildFrmExist("OperateLogForm"))
            {
            }
            else
            {
                SystemManager.OperateLogForm frmMain = new SystemManager.OperateLogForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        //交易数据查询
        private void btnTransactionData_Click(object sender, System.EventArgs e)
        {
            // Transaction queries open as a maximized MDI child after the other children are
            // closed.
            CloseAllForm();
            if (checkChildFrmExist("TransactionDataForm"))
            {
            }
            else
            {
                SearchManager.TransactionDataForm frmMain = new SearchManager.TransactionDataForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        //已删除数据查询
        private void btnDeleteTransactionData_Click(object sender, System.EventArgs e)
        {
            // Deleted-transaction queries follow the same close, check and create steps.
            CloseAllForm();
            if (checkChildFrmExist("DeleteTransactionDataForm"))
            {
            }
            else
            {
                SearchManager.DeleteTransactionDataForm frmMain = new SearchManager.DeleteTransactionDataForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        //未完成交易数据查询
        private void btnUnfinishedTransactionData_Click(object sender, System.EventArgs e)
        {
            // Unfinished-transaction queries follow the same steps.
            CloseAllForm();
            if (checkChildFrmExist("UnfinishedTransactionDataForm"))
            {
            }
            else
            {
                SearchManager.UnfinishedTransactionDataForm frmMain = new SearchManager.UnfinishedTransactionDataForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        /// <summary>
        /// Transaction-history queries follow the same steps as the other query screens.
        /// </summary>
        private void btnAllTransactionData_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("AllTransactionDataForm"))
            {
            }
            else
            {
                SearchManager.AllTransactionDataForm frmMain = new SearchManager.AllTransactionDataForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        #region 用户设置
        private void buttonItem29_Click(object sender, EventArgs e)
        {
        }
        //磅单设计
        private void btnWeigh_Click(object sender, System.EventArgs e)
        {
            // Ticket layout design opens as a maximized MDI child after the other children are
            // closed.
            CloseAllForm();
            if (checkChildFrmExist("WeighForm"))
            {
            }
            else
            {
                UserSettingsManager.WeighForm frmMain = new UserSettingsManager.WeighForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        //字段设置
        private void btnField_Click(object sender, System.EventArgs e)
        {
            // Like the password dialog, this handler skips CloseAllForm, so the field settings
            // dialog opens over whatever children are already showing.
            if (checkChildFrmExist("FieldForm"))
            {
            }
            else
            {
                UserSettingsManager.FieldForm frmMain = new UserSettingsManager.FieldForm();
                // Modal, so this handler waits here until the field settings dialog closes.
                frmMain.ShowDialog();
            }
        }
        //报表设计
        private void btnReport_Click(object sender, System.EventArgs e)
        {
            // Report design opens as a maximized MDI child after the other children are closed.
            CloseAllForm();
            if (checkChildFrmExist("ReportForm"))
            {
            }
            else
            {
                UserSettingsManager.ReportForm frmMain = new UserSettingsManager.ReportForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        #endregion

        //按车牌号分类汇总
        private void btnReportByCarNo_Click(object sender, System.EventArgs e)
        {
            // Each report handler below opens its summary screen with the same close, check and
            // create steps.
            CloseAllForm();
            if (checkChildFrmExist("ReportByCarNoForm"))
            {
            }
            else
            {
                ReportManager.ReportByCarNoForm frmMain = new ReportManager.ReportByCarNoForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        //按货物名称分类汇总
        private void btnReportByProductName_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("ReportByProductNameForm"))
            {
            }
            else
            {
                ReportManager.ReportByProductNameForm frmMain = new ReportManager.ReportByProductNameForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        //按规格型号分类汇总
        private void btnReportByProductType_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("ReportByProductTypeForm"))
            {
            }
            else
            {
                ReportManager.ReportByProductTypeForm frmMain = new ReportManager.ReportByProductTypeForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        //按发货单位分类汇总
        private void btnReportByDeliver_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("ReportByDeliverForm"))
            {
            }
            else
            {
                ReportManager.ReportByDeliverForm frmMain = new ReportManager.ReportByDeliverForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        //按收货单位分类汇总
        private void btnReportByConsignee_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("ReportByConsigneeForm"))
            {
            }
            else
            {
                ReportManager.ReportByConsigneeForm frmMain = new ReportManager.ReportByConsigneeForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }
        //按运输单位分类汇总
        private void btnReportByTransport_Click(object sender, System.EventArgs e)
        {
            CloseAllForm();
            if (checkChildFrmExist("ReportByTransportForm"))
            {
            }
            else
            {
                ReportManager.ReportByTransportForm frmMain = new ReportManager.ReportByTransportForm();
                frmMain.MdiParent = this;
                frmMain.WindowState = FormWindowState.Maximized;
                frmMain.Show();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; base.Dispose then releases the
            // form and its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenuForm));
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.btnChangePassword = new DevComponents.DotNetBar.ButtonItem();
            this.btnLogin = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.btnProductName = new DevComponents.DotNetBar.ButtonItem();
            this.btnProductType = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeliver = new DevComponents.DotNetBar.ButtonItem();
            this.btnProvince = new DevComponents.DotNetBar.ButtonItem();
            this.btnCity = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsignee = new DevComponents.DotNetBar.ButtonItem();
            this.btnCarNo = new DevComponents.DotNetBar.ButtonItem();
            this.btnDriver = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransport = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.btnWeigh = new DevComponents.DotNetBar.ButtonItem();
            this.btnReport = new DevComponents.DotNetBar.ButtonItem();
            this.btnField = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransactionData = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeleteTransactionData = new DevComponents.DotNetBar.ButtonItem();
            this.btnAllTransactionData = new DevComponents.DotNetBar.ButtonItem();
            this.btnUnfinishedTransactionData = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnReportByCarNo = new DevComponents.DotNetBar.ButtonItem();
            this.btnReportByProductName = new DevComponents.DotNetBar.ButtonItem();
            this.btnReportByProductType = new DevComponents.DotNetBar.ButtonItem();
            this.btnReportByDeliver = new DevComponents.DotNetBar.ButtonItem();
            this.btnReportByConsignee = new DevComponents.DotNetBar.ButtonItem();
            this.btnReportByTransport = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSerialPort = new DevComponents.DotNetBar.ButtonItem();
            this.btnBackupAndReturn = new DevComponents.DotNetBar.ButtonItem();
            this.btnOperateLog = new DevComponents.DotNetBar.ButtonItem();
            this.btnUserManager = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem32 = new DevComponents.DotNetBar.ButtonItem();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnWeight = new DevComponents.DotNetBar.ButtonItem();
            this.btnLog = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.da = new DevComponents.DotNetBar.LabelX();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar2
            // 
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem24,
            this.buttonItem30,
            this.buttonItem29,
            this.buttonItem7,
            this.buttonItem1,
            this.buttonItem3,
            this.buttonItem2,
            this.buttonItem8});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(1010, 27);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 18;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // buttonItem24
            // 
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnChangePassword,
            this.btnLogin,
            this.btnExit});
            this.buttonItem24.Text = "文件(&F)";
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Image = ((System.Drawing.Image)(resources.GetObject("btnChangePassword.Image")));
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.Text = "更改口令";
            this.btnChangePassword.Click += new System.EventHandler(this.btnChangePassword_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.Image")));
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Text = "重新登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // buttonItem30
            // 
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnProductName,
            this.btnProductType,
            this.btnDeliver,
            this.btnProvince,
            this.btnCity,
            this.btnConsignee,
            this.btnCarNo,
            this.btnDriver,
            this.btnTransport});
            this.buttonItem30.Text = "基本信息(&H)";
            // 
            // btnProductName
            // 
            this.btnProductName.Image = ((System.Drawing.Image)(resources.GetObject("btnProductName.Image")));
            this.btnProductName.Name = "btnProductName";
            this.btnProductName.Text = "货物名称";
            this.btnProductName.Click += new System.EventHandler(this.btnProductName_Click);
            // 
            // btnProductType
            // 
            this.btnProductType.Image = ((System.Drawing.Image)(resources.GetObject("btnProductType.Image")));
            this.btnProductType.Name = "btnProductType";
            this.btnProductType.Text = "规格型号";
            this.btnProductType.Click += new System.EventHandler(this.btnProductType_Click);
            // 
            // btnDeliver
            // 
            this.btnDeliver.Image = ((System.Drawing.Image)(resources.GetObject("btnDeliver.Image")));
            this.btnDeliver.Name = "btnDeliver";
            this.btnDeliver.Text = "公司信息";
            this.btnDeliver.Click += new System.EventHandler(this.btnDeliver_Click);
            // 
            // btnProvince
            // 
            this.btnProvince.Image = ((System.Drawing.Image)(resources.GetObject("btnProvince.Image")));
            this.btnProvince.Name = "btnProvince";
            this.btnProvince.Text = "省份信息";
            this.btnProvince.Click += new System.EventHandler(this.btnProvince_Click);
            // 
            // btnCity
            // 
            this.btnCity.Image = ((System.Drawing.Image)(resources.GetObject("btnCity.Image")));
            this.btnCity.Name = "btnCity";
            this.btnCity.Text = "地区信息";
            this.btnCity.Click += new System.EventHandler(this.btnCity_Click);
            // 
            // btnConsignee
            // 
            this.btnConsignee.Image = ((System.Drawing.Image)(resources.GetObject("btnConsignee.Image")));
            this.btnConsignee.Name = "btnConsignee";
            this.btnConsignee.Text = "客户信息";
            this.btnConsignee.Click += new System.EventHandler(this.btnConsignee_Click);
            // 
            // btnCarNo
            // 
            this.btnCarNo.Image = ((System.Drawing.Image)(resources.GetObject("btnCarNo.Image")));
            this.btnCarNo.Name = "btnCarNo";
            this.btnCarNo.Text = "车辆信息";
            this.btnCarNo.Click += new System.EventHandler(this.btnCarNo_Click);
            // 
            // btnDriver
            // 
            this.btnDriver.Image = ((System.Drawing.Image)(resources.GetObject("btnDriver.Image")));
            this.btnDriver.Name = "btnDriver";
            this.btnDriver.Text = "驾驶员信息";
            this.btnDriver.Click += new System.EventHandler(this.btnDriver_Click);
            // 
            // btnTransport
            // 
            this.btnTransport.Image = ((System.Drawing.Image)(resources.GetObject("btnTransport.Image")));
            this.btnTransport.Name = "btnTransport";
            this.btnTransport.Text = "运输单位信息";
            this.btnTransport.Click += new System.EventHandler(this.btnTransport_Click);
            // 
            // buttonItem29
            // 
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnWeigh,
            this.btnReport,
            this.btnField});
            this.buttonItem29.Text = "用户设置(&W)";
            this.buttonItem29.Click += new System.EventHandler(this.buttonItem29_Click);
            // 
            // btnWeigh
            // 
            this.btnWeigh.Image = ((System.Drawing.Image)(resources.GetObject("btnWeigh.Image")));
            this.btnWeigh.Name = "btnWeigh";
            this.btnWeigh.Text = "磅单设计";
            this.btnWeigh.Click += new System.EventHandler(this.btnWeigh_Click);
            // 
            // btnReport
            // 
            this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            this.btnReport.Name = "btnReport";
            this.btnReport.Text = "报表设计";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnField
            // 
            this.btnField.Image = ((System.Drawing.Image)(resources.GetObject("btnField.Image")));
            this.btnField.Name = "btnField";
            this.btnField.Text = "字段设置";
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // buttonItem7
            // 
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTransactionData,
            this.btnDeleteTransactionData,
            this.btnAllTransactionData,
            this.btnUnfinishedTransactionData});
            this.buttonItem7.Text = "查询管理";
            // 
            // btnTransactionData
            // 
            this.btnTransactionData.Image = ((System.Drawing.Image)(resources.GetObject("btnTransactionData.Image")));
            this.btnTransactionData.Name = "btnTransactionData";
            this.btnTransactionData.Text = "交易数据查询";
            this.btnTransactionData.Click += new System.EventHandler(this.btnTransactionData_Click);
            // 
            // btnDeleteTransactionData
            // 
            this.btnDeleteTransactionData.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteTransactionData.Image")));
            this.btnDeleteTransactionData.Name = "btnDeleteTransactionData";
            this.btnDeleteTransactionData.Text = "已删除数据查询";
            this.btnDeleteTransactionData.Click += new System.EventHandler(this.btnDeleteTransactionData_Click);
            // 
            // btnAllTransactionData
            // 
            this.btnAllTransactionData.Image = ((System.Drawing.Image)(resources.GetObject("btnAllTransactionData.Image")));
            this.btnAllTransactionData.Name = "btnAllTransactionData";
            this.btnAllTransactionData.Text = "交易历史记录查询";
            this.btnAllTransactionData.Click += new System.EventHandler(this.btnAllTransactionData_Click);
            // 
            // btnUnfinishedTransactionData
            // 
            this.btnUnfinishedTransactionData.Image = ((System.Drawing.Image)(resources.GetObject("btnUnfinishedTransactionData.Image")));
            this.btnUnfinishedTransactionData.Name = "btnUnfinishedTransactionData";
            this.btnUnfinishedTransactionData.Text = "未完成交易数据查询";
            this.btnUnfinishedTransactionData.Click += new System.EventHandler(this.btnUnfinishedTransactionData_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnReportByCarNo,
            this.btnReportByProductName,
            this.btnReportByProductType,
            this.btnReportByDeliver,
            this.btnReportByConsignee,
            this.btnReportByTransport});
            this.buttonItem1.Text = "报表管理";
            // 
            // btnReportByCarNo
            // 
            this.btnReportByCarNo.Image = ((System.Drawing.Image)(resources.GetObject("btnReportByCarNo.Image")));
            this.btnReportByCarNo.Name = "btnReportByCarNo";
            this.btnReportByCarNo.Text = "按车牌号分类汇总";
            this.btnReportByCarNo.Click += new System.EventHandler(this.btnReportByCarNo_Click);
            // 
            // btnReportByProductName
            // 
            this.btnReportByProductName.Image = ((System.Drawing.Image)(resources.GetObject("btnReportByProductName.Image")));
            this.btnReportByProductName.Name = "btnReportByProductName";
            this.btnReportByProductName.Text = "按货物名称分类汇总";
            this.btnReportByProductName.Click += new System.EventHandler(this.btnReportByProductName_Click);
            // 
            // btnReportByProductType
            // 
            this.btnReportByProductType.Image = ((System.Drawing.Image)(resources.GetObject("btnReportByProductType.Image")));
            this.btnReportByProductType.Name = "btnReportByProductType";
            this.btnReportByProductType.Text = "按规格型号分类汇总";
            this.btnReportByProductType.Click += new System.EventHandler(this.btnReportByProductType_Click);
            // 
            // btnReportByDeliver
            // 
            this.btnReportByDeliver.Image = ((System.Drawing.Image)(resources.GetObject("btnReportByDeliver.Image")));
            this.btnReportByDeliver.Name = "btnReportByDeliver";
            this.btnReportByDeliver.Text = "按发货单位分类汇总";
            this.btnReportByDeliver.Click += new System.EventHandler(this.btnReportByDeliver_Click);
            // 
            // btnReportByConsignee
            // 
            this.btnReportByConsignee.Image = ((System.Drawing.Image)(resources.GetObject("btnReportByConsignee.Image")));
            this.btnReportByConsignee.Name = "btnReportByConsignee";
            this.btnReportByConsignee.Text = "按收货单位分类汇总";
            this.btnReportByConsignee.Click += new System.EventHandler(this.btnReportByConsignee_Click);
            // 
            // btnReportByTransport
            // 
            this.btnReportByTransport.Image = ((System.Drawing.Image)(resources.GetObject("btnReportByTransport.Image")));
            this.btnReportByTransport.Name = "btnReportByTransport";
            this.btnReportByTransport.Text = "按运输单位分类汇总";
            this.btnReportByTransport.Click += new System.EventHandler(this.btnReportByTransport_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem6,
            this.buttonItem9,
            this.buttonItem11});
            this.buttonItem3.Text = "门禁管理";
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "进门管理";
            // 
            // buttonItem9
            // 
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "出门管理";
            // 
            // buttonItem11
            // 
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Text = "历史查询";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSerialPort,
            this.btnBackupAndReturn,
            this.btnOperateLog,
            this.btnUserManager});
            this.buttonItem2.Text = "系统管理";
            // 
            // btnSerialPort
            // 
            this.btnSerialPort.Image = ((System.Drawing.Image)(resources.GetObject("btnSerialPort.Image")));
            this.btnSerialPort.Name = "btnSerialPort";
            this.btnSerialPort.Text = "串口参数设置";
            this.btnSerialPort.Click += new System.EventHandler(this.btnSerialPort_Click);
            // 
            // btnBackupAndReturn
            // 
            this.btnBackupAndReturn.Image = ((System.Drawing.Image)(resources.GetObject("btnBackupAndReturn.Image")));
            this.btnBackupAndReturn.Name = "btnBackupAndReturn";
            this.btnBackupAndReturn.Text = "数据备份还原";
            this.btnBackupAndReturn.Visible = false;
            this.btnBackupAndReturn.Click += new System.EventHandler(this.btnBackupAndReturn_Click);
            // 
            // btnOperateLog
            // 
            this.btnOperateLog.Image = ((System.Drawing.Image)(resources.GetObject("btnOperateLog.Image")));
            this.btnOperateLog.Name = "btnOperateLog";
            this.btnOperateLog.Text = "操作日志";
            this.btnOperateLog.Click += new System.EventHandler(this.btnOperateLog_Click);
            // 
            // btnUserManager
            // 
            this.btnUserManager.Image = ((System.Drawing.Image)(resources.GetObject("btnUserManager.Image")));
            this.btnUserManager.Name = "btnUserManager";
            this.btnUserManager.Text = "用户管理";
            this.btnUserManager.Click += new System.EventHandler(this.btnUserManager_Click);
            // 
            // buttonItem8
            // 
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem10,
            this.buttonItem32});
            this.buttonItem8.Text = "帮助";
            // 
            // buttonItem10
            // 
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "内容";
            // 
            // buttonItem32
            // 
            this.buttonItem32.Name = "buttonItem32";
            this.buttonItem32.Text = "关于";
            // 
            // bar3
            // 
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnWeight,
            this.btnLog,
            this.buttonItem23});
            this.bar3.Location = new System.Drawing.Point(0, 27);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(1010, 41);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 19;
            this.bar3.TabStop = false;
            this.bar3.Text = "bar3";
            // 
            // btnWeight
            // 
            this.btnWeight.Image = ((System.Drawing.Image)(resources.GetObject("btnWeight.Image")));
            this.btnWeight.Name = "btnWeight";
            this.btnWeight.Text = "称重管理";
            this.btnWeight.Tooltip = "称重管理";
            this.btnWeight.Click += new System.EventHandler(this.btnWeight_Click);
            // 
            // btnLog
            // 
            this.btnLog.Image = ((System.Drawing.Image)(resources.GetObject("btnLog.Image")));
            this.btnLog.Name = "btnLog";
            this.btnLog.Text = "操作日志";
            this.btnLog.Tooltip = "操作日志";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // buttonItem23
            // 
            this.buttonItem23.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem23.Image")));
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "buttonItem23";
            this.buttonItem23.Tooltip = "退出系统";
            this.buttonItem23.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.da);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 702);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1010, 26);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 20;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Location = new System.Drawing.Point(23, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(218, 26);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "labelX1";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.Image = ((System.Drawing.Image)(resources.GetObject("labelX2.Image")));
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(23, 26);
            this.labelX2.TabIndex = 3;
            // 
            // da
            // 
            this.da.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.da.BackgroundStyle.Class = "";
            this.da.Location = new System.Drawing.Point(741, 2);
            this.da.Name = "da";
            this.da.Size = new System.Drawing.Size(266, 23);
            this.da.TabIndex = 2;
            this.da.Text = "labelX6";
            // 
            // buttonItem4
            // 
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "更改口令";
            // 
            // buttonItem5
            // 
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Text = "退出";
            // 
            // MainMenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 728);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.bar3);
            this.Controls.Add(this.bar2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainMenuForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "称重管理系统";
            this.Load += new System.EventHandler(this.MainMenuForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainMenuForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion		
    }
}
