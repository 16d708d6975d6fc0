namespace Scale.BasicInfo
{
    //车辆信息
    public class CarNoForm : BasicInfoForm
    {
        public CarNoForm() : base("车辆信息", "CarNo", "ID", "Name:车牌号") { }
    }
}
