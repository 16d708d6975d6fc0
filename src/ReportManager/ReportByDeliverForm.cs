namespace Scale.ReportManager
{
    //按发货单位分类汇总
    public class ReportByDeliverForm : ReportByForm
    {
        public ReportByDeliverForm() : base("按发货单位分类汇总", "Deliver") { }
    }
}
