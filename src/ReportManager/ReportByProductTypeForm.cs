namespace Scale.ReportManager
{
    //按规格型号分类汇总
    public class ReportByProductTypeForm : ReportByForm
    {
        public ReportByProductTypeForm() : base("按规格型号分类汇总", "ProductType") { }
    }
}
