/*
 * Edits the serial port settings of the first entry SerialPortConfig reads from the program
 * folder. Load fills five text boxes, and Save trims them back into the same array and writes the
 * whole array. After a successful save the form closes, and its message tells the user to reopen
 * the weighing screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Scale.SystemManager
{
    /// <summary>
    /// 串口参数设置：读写 Config.xml 的 WEIGHT 节点
    /// </summary>
    public class SerialPortForm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Indexes 0 to 4 hold port, baud rate, data bits, stop bits and parity, in the same order
        /// as the captions built in InitializeComponent.
        /// </summary>
        private TextBox[] txtValues = new TextBox[5];
        private Button btnSave;
        /// <summary>
        /// Kept from Load so Save writes back every entry that was read, although only entry 0 is
        /// edited.
        /// </summary>
        private CommConfig[] commConfig;

        public SerialPortForm()
        {
            InitializeComponent();
        }

        private void SerialPortForm_Load(object sender, EventArgs e)
        {
            commConfig = SerialPortConfig.ReadConfig(Application.StartupPath);
            txtValues[0].Text = commConfig[0].strPortName;
            txtValues[1].Text = commConfig[0].strBaudRate;
            txtValues[2].Text = commConfig[0].strDataBits;
            txtValues[3].Text = commConfig[0].strStopBits;
            txtValues[4].Text = commConfig[0].strParity;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Relies on Load having filled commConfig first, because it is null before then.
            commConfig[0].strPortName = txtValues[0].Text.Trim();
            commConfig[0].strBaudRate = txtValues[1].Text.Trim();
            commConfig[0].strDataBits = txtValues[2].Text.Trim();
            commConfig[0].strStopBits = txtValues[3].Text.Trim();
            commConfig[0].strParity = txtValues[4].Text.Trim();
            if (!SerialPortConfig.WriteConfig(Application.StartupPath, commConfig))
            {
                MessageBox.Show("串口参数保存失败,请检查程序目录中的 Config.xml!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("串口参数保存成功,重新打开称重管理后生效!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnSave = new Button();
            this.SuspendLayout();
            string[] strCaptions = { "串口：", "波特率：", "数据位：", "停止位：", "校验位：" };
            string[] strNames = { "txtPortName", "txtBaudRate", "txtDataBits", "txtStopBits", "txtParity" };
            for (int i = 0; i < txtValues.Length; i++)
            {
                this.Controls.Add(new Label { Location = new Point(20, 23 + i * 35), Size = new Size(70, 20), Text = strCaptions[i] });
                this.txtValues[i] = new TextBox();
                this.txtValues[i].Location = new Point(95, 20 + i * 35);
                this.txtValues[i].Name = strNames[i];
                this.txtValues[i].Size = new Size(150, 21);
                this.Controls.Add(this.txtValues[i]);
            }
            this.btnSave.Location = new Point(95, 195);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new Size(280, 240);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SerialPortForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "串口参数设置";
            this.Load += new EventHandler(this.SerialPortForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
