namespace Scale.BasicInfo
{
    //驾驶员信息
    public class DriverForm : BasicInfoForm
    {
        public DriverForm() : base("驾驶员信息", "Driver", "ID", "Name:驾驶员") { }
    }
}
