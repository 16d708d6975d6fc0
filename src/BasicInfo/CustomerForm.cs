namespace Scale.BasicInfo
{
    //客户信息（收货单位）
    public class CustomerForm : BasicInfoForm
    {
        public CustomerForm() : base("客户信息（收货单位）", "Customer", "ID", "Name:客户名称") { }
    }
}
