namespace Scale.BasicInfo
{
    //规格型号
    public class ProductTypeForm : BasicInfoForm
    {
        public ProductTypeForm() : base("规格型号", "ProductType", "ID", "Name:规格型号") { }
    }
}
