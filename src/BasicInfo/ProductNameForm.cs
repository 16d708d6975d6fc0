namespace Scale.BasicInfo
{
    //货物名称
    public class ProductNameForm : BasicInfoForm
    {
        public ProductNameForm() : base("货物名称", "ProductName", "ID", "Name:货物名称") { }
    }
}
