namespace Scale.ReportManager
{
    //按收货单位分类汇总
    public class ReportByConsigneeForm : ReportByForm
    {
        public ReportByConsigneeForm() : base("按收货单位分类汇总", "Consignee") { }
    }
}
