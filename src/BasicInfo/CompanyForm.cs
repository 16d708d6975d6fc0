namespace Scale.BasicInfo
{
    //公司信息（发货单位）
    public class CompanyForm : BasicInfoForm
    {
        public CompanyForm() : base("公司信息（发货单位）", "Company", "ID", "Name:公司名称") { }
    }
}
