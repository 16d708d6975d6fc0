namespace Scale.SearchManager
{
    //已删除数据查询
    public class DeleteTransactionDataForm : SearchForm
    {
        public DeleteTransactionDataForm() : base("已删除数据查询", "已删除数据查询", RecordSql("Deleted")) { }
    }
}
