namespace Scale.BasicInfo
{
    //地区信息
    public class CityForm : BasicInfoForm
    {
        public CityForm() : base("地区信息", "City", "ID", "Name:地区名称", "Province:所属省份:Province") { }
    }
}
