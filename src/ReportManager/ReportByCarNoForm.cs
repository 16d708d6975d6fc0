namespace Scale.ReportManager
{
    //按车牌号分类汇总
    public class ReportByCarNoForm : ReportByForm
    {
        public ReportByCarNoForm() : base("按车牌号分类汇总", "CarNo") { }
    }
}
