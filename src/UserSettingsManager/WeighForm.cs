/*
 * Designs the printed weigh ticket: a title, plus the fields to print stored as a comma-separated
 * Fields attribute in the WEIGH node. Load checks each field found in the saved list, Save writes
 * the checked fields back in Fields order, and Preview prints an empty record. TicketLines and
 * PrintTicket are public so a real record can be printed the same way, and they read the saved
 * settings on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Scale.UserSettingsManager
{
    /// <summary>
    /// 磅单设计：磅单的标题和打印的字段，保存在 Config.xml 的 WEIGH 节点
    /// </summary>
    public class WeighForm : DevComponents.DotNetBar.Office2007Form
    {
        private Label label1;
        private TextBox txtTitle;
        private CheckedListBox clbFields;
        private Button btnSave;
        private Button btnPreview;

        public WeighForm()
        {
            InitializeComponent();
        }

        //保存的磅单标题和打印的字段（逗号分隔），没有时为默认
        private static string TicketTitle()
        {
            return UserSettings.Read("WEIGH", "Title", "称重磅单");
        }

        private static string TicketFields()
        {
            return UserSettings.Read("WEIGH", "Fields", string.Join(",", UserSettings.Fields));
        }

        private void WeighForm_Load(object sender, EventArgs e)
        {
            txtTitle.Text = TicketTitle();
            // Commas at both ends make Contains match whole names only: a saved value of
            // "CarNo,Gross" becomes ",CarNo,Gross,", in which ",Gross," is found but part of a
            // longer name would not be.
            string strFields = "," + TicketFields() + ",";
            for (int i = 0; i < UserSettings.Fields.Length; i++)
            {
                clbFields.Items.Add(UserSettings.Caption(UserSettings.Fields[i]), strFields.Contains("," + UserSettings.Fields[i] + ","));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<string> fields = new List<string>();
            // Items were added in Fields order, so each checked index maps straight back to
            // Fields[i].
            foreach (int i in clbFields.CheckedIndices) fields.Add(UserSettings.Fields[i]);
            bool bFlag = UserSettings.Write("WEIGH", "Title", txtTitle.Text);
            // If nothing is checked this stores an empty string, which Read returns as the default
            // list of all fields.
            bFlag &= UserSettings.Write("WEIGH", "Fields", string.Join(",", fields.ToArray()));
            if (!bFlag)
            {
                MessageBox.Show("磅单设置保存失败,请检查程序目录中的 Config.xml!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("磅单设置保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //按保存的设置预览一张空白磅单
        private void btnPreview_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            foreach (string strField in UserSettings.Fields) table.Columns.Add(strField);
            // Rows.Add() with no values gives a row with no values, so every line prints a caption
            // followed by an empty value.
            PrintTicket(table.Rows.Add());
        }

        //磅单的各行：标题，然后是每个打印字段的“名称：值”
        public static List<string> TicketLines(DataRow row)
        {
            List<string> lines = new List<string>();
            lines.Add(TicketTitle());
            // RemoveEmptyEntries skips blanks left by stray commas. Each remaining name must be a
            // column of row, or row[strField] throws.
            foreach (string strField in TicketFields().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                lines.Add(UserSettings.Caption(strField) + "：" + row[strField]);
            }
            return lines;
        }

        //按磅单设计打印称重记录的磅单（打印预览）
        public static void PrintTicket(DataRow row)
        {
            List<string> lines = TicketLines(row);
            PrintDocument document = new PrintDocument();
            // The handler never sets HasMorePages, so a ticket is always one page and lines past
            // its bottom are cut off.
            document.PrintPage += (s, e) =>
            {
                using (Font titleFont = new Font("WenQuanYi Micro Hei", 18F, FontStyle.Bold))
                using (Font font = new Font("WenQuanYi Micro Hei", 12F))
                {
                    e.Graphics.DrawString(lines[0], titleFont, Brushes.Black, 100, 60);
                    // The title is drawn at y=60, and line i at 80 + 30·i, so the first field
                    // lands at y=110 and the tenth at y=380.
                    for (int i = 1; i < lines.Count; i++) e.Graphics.DrawString(lines[i], font, Brushes.Black, 100, 80 + i * 30);
                }
            };
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = document;
                // Only a preview is shown; paper is printed only if the user prints from the
                // preview window.
                dialog.ShowDialog();
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtTitle = new TextBox();
            this.clbFields = new CheckedListBox();
            this.btnSave = new Button();
            this.btnPreview = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(20, 23);
            this.label1.Size = new Size(70, 20);
            this.label1.Text = "磅单标题：";
            this.txtTitle.Location = new Point(95, 20);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(250, 21);
            this.clbFields.CheckOnClick = true;
            this.clbFields.Location = new Point(95, 55);
            this.clbFields.Name = "clbFields";
            this.clbFields.Size = new Size(250, 180);
            this.btnSave.Location = new Point(95, 250);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnPreview.Location = new Point(185, 250);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(75, 25);
            this.btnPreview.Text = "预览";
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            this.ClientSize = new Size(600, 400);
            this.Controls.AddRange(new Control[] { this.label1, this.txtTitle, this.clbFields, this.btnSave, this.btnPreview });
            this.Name = "WeighForm";
            this.Text = "磅单设计";
            this.Load += new EventHandler(this.WeighForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
