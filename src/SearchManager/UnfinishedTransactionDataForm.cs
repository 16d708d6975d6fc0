/*
 * Search screen over weigh records that are neither finished nor deleted.
 */
namespace Scale.SearchManager
{
    //未完成交易数据查询
    public class UnfinishedTransactionDataForm : SearchForm
    {
        public UnfinishedTransactionDataForm() : base("未完成交易数据查询", "未完成交易数据查询", RecordSql("Not Finished And Not Deleted")) { }
    }
}
