namespace Scale.SearchManager
{
    //交易历史记录查询
    public class AllTransactionDataForm : SearchForm
    {
        public AllTransactionDataForm() : base("交易历史记录查询", "交易历史记录查询", RecordSql("True")) { }
    }
}
