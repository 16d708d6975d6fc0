namespace Scale.BasicInfo
{
    //运输单位信息
    public class TransportForm : BasicInfoForm
    {
        public TransportForm() : base("运输单位信息", "Transport", "ID", "Name:运输单位") { }
    }
}
