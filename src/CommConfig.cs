namespace Scale
{
    //串口参数
    public struct CommConfig
    {
        public string strPortName;
        public string strBaudRate;
        public string strDataBits;
        public string strStopBits;
        public string strParity;
        public string strInterval;
        public string strTimeOut;
    }
}
