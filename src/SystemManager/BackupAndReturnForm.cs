/*
 * Backs up the database to a .sql file with pg_dump and restores it with psql, each run as an
 * external process. Both buttons share one click handler, which picks a save or open dialog by
 * sender, runs the matching tool and reports the result. Success means the tool exited with code 0
 * and threw no exception.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Scale.DataBase;

namespace Scale.SystemManager
{
    /// <summary>
    /// 数据备份还原：用 PostgreSQL 的 pg_dump 把数据库备份到文件，用 psql 从文件还原
    /// </summary>
    public class BackupAndReturnForm : DevComponents.DotNetBar.Office2007Form
    {
        private Button btnBackup;
        private Button btnReturn;

        public BackupAndReturnForm()
        {
            InitializeComponent();
        }

        //运行 PostgreSQL 的工具，连接参数取自连接字符串
        private static bool Run(string strProgram, string strArguments)
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(LinkDataBase.strConnection);
            // Host, port, user and database come from the program's own connection string. The
            // password goes in PGPASSWORD, which can only be set when UseShellExecute is off.
            ProcessStartInfo info = new ProcessStartInfo(strProgram, string.Format("-h \"{0}\" -p {1} -U \"{2}\" -d \"{3}\" {4}", builder.Host, builder.Port, builder.Username, builder.Database, strArguments));
            info.UseShellExecute = false;
            info.EnvironmentVariables["PGPASSWORD"] = builder.Password;
            using (Process process = Process.Start(info))
            {
                // Blocks the UI thread until the tool finishes.
                process.WaitForExit();
                return process.ExitCode == 0;
            }
        }

        public static bool Backup(string strFile)
        {
            // --clean --if-exists makes the dump drop each object before recreating it, so a
            // restore can run over an existing database.
            return Run("pg_dump", "--clean --if-exists -f \"" + strFile + "\"");
        }

        public static bool Return(string strFile)
        {
            // ON_ERROR_STOP=1 makes psql stop at the first failing statement and exit non-zero,
            // which Run reports as failure.
            return Run("psql", "-q -v ON_ERROR_STOP=1 -f \"" + strFile + "\"");
        }

        private void btn_Click(object sender, EventArgs e)
        {
            FileDialog dialog = sender == btnBackup ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
            dialog.Filter = "备份文件(*.sql)|*.sql";
            if (dialog.ShowDialog() != DialogResult.OK) return;
            bool bOK;
            try
            {
                bOK = sender == btnBackup ? Backup(dialog.FileName) : Return(dialog.FileName);
            }
            catch
            {
                // Any exception, such as the tool not being found, is reported as failure.
                bOK = false;
            }
            string strText = sender == btnBackup ? "数据备份" : "数据还原";
            MessageBox.Show(strText + (bOK ? "成功!" : "失败!"), "提示", MessageBoxButtons.OK, bOK ? MessageBoxIcon.Information : MessageBoxIcon.Error);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnBackup = new Button();
            this.btnReturn = new Button();
            this.SuspendLayout();
            this.btnBackup.Location = new Point(40, 30);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new Size(90, 28);
            this.btnBackup.Text = "数据备份";
            this.btnBackup.Click += new EventHandler(this.btn_Click);
            this.btnReturn.Location = new Point(150, 30);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(90, 28);
            this.btnReturn.Text = "数据还原";
            this.btnReturn.Click += new EventHandler(this.btn_Click);
            this.ClientSize = new Size(280, 90);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnReturn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "BackupAndReturnForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据备份还原";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
