/*
 * Deletes Config.xml in a temp directory and checks that ReadConfig recreates it and returns
 * default serial settings in its first entry, and that reading a missing node gives an empty
 * string.
 */
using System.IO;
using Scale;
using Xunit;

public class SerialPortConfigTests
{
    [Fact]
    public void MissingConfigIsCreatedWithDefaults()
    {
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "scale-config")).FullName;
        File.Delete(dir + "\\Config.xml");
        CommConfig[] config = SerialPortConfig.ReadConfig(dir);
        Assert.True(File.Exists(dir + "\\Config.xml"));
        Assert.Equal("COM2", config[0].strPortName);
        Assert.Equal("9600", config[0].strBaudRate);
        Assert.Equal("0", config[0].strParity);
        Assert.Equal("100", config[0].strTimeOut);
        Assert.Equal("", CXML.Read(dir + "\\Config.xml", "/CONFIG/NONE", "Title"));
    }
}
