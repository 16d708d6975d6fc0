namespace Scale.BasicInfo
{
    //省份信息
    public class ProvinceForm : BasicInfoForm
    {
        public ProvinceForm() : base("省份信息", "Province", "ID", "Name:省份名称") { }
    }
}
