namespace Scale.ReportManager
{
    //按运输单位分类汇总
    public class ReportByTransportForm : ReportByForm
    {
        public ReportByTransportForm() : base("按运输单位分类汇总", "Transport") { }
    }
}
