namespace Scale.ReportManager
{
    //按货物名称分类汇总
    public class ReportByProductNameForm : ReportByForm
    {
        public ReportByProductNameForm() : base("按货物名称分类汇总", "ProductName") { }
    }
}
