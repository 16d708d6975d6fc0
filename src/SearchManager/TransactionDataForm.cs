/*
 * Lists weigh records that are finished and not deleted through the shared search screen, and adds
 * a delete button that flags the current row and then reloads the list.
 */
using System;
using System.Windows.Forms;

namespace Scale.SearchManager
{
    //交易数据查询：已完成、未删除的记录，可删除选中的记录（移到已删除数据）
    public class TransactionDataForm : SearchForm
    {
        public TransactionDataForm() : base("交易数据查询", "交易数据查询", RecordSql("Finished And Not Deleted"))
        {
            this.btnDelete.Visible = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            if (MessageBox.Show("您确定要删除选中的记录吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // Only the Deleted flag is set for the row's id, so the record stays in WeighData and
            // drops out of this query once Search runs again.
            link.InsertDataBase("Update WeighData Set Deleted=true Where ID=@p0", dgvList.CurrentRow.Cells["id"].Value);
            Search();
        }
    }
}
