/*
 * Loads and saves the scale's serial-port settings in Config.xml under the startup path. Both
 * public methods first create the file with default settings if it is missing. They then use CXML
 * to read or update attributes of the /CONFIG/WEIGHT element. Reads return a two-entry array with
 * only the first entry filled, and writes take that same array back.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;


namespace Scale
{ 
    class SerialPortConfig
    {
        //获取配置
        public static CommConfig[] ReadConfig(string strStartupPath)
        {
            //重读配置文件
            string strFilePath = string.Format("{0}\\Config.xml", strStartupPath);
            // A missing file is replaced by the defaults before any read; if creating it fails,
            // that is ignored here and the reads still run.
            if (!File.Exists(strFilePath))
            {
                CreateConfigXML(strFilePath);
            }
            CommConfig[] commConfig = new CommConfig[2];
            commConfig[0].strPortName = CXML.Read(strFilePath, "/CONFIG/WEIGHT", "PortName");
            commConfig[0].strBaudRate = CXML.Read(strFilePath, "/CONFIG/WEIGHT", "BaudRate");
            commConfig[0].strDataBits = CXML.Read(strFilePath, "/CONFIG/WEIGHT", "DataBits");
            commConfig[0].strStopBits = CXML.Read(strFilePath, "/CONFIG/WEIGHT", "StopBits");
            commConfig[0].strParity = CXML.Read(strFilePath, "/CONFIG/WEIGHT", "Parity");
            commConfig[0].strInterval = CXML.Read(strFilePath, "/CONFIG/WEIGHT", "Interval");
            commConfig[0].strTimeOut = CXML.Read(strFilePath, "/CONFIG/WEIGHT", "TimeOut");
            return commConfig;
        }
        //写入配置文件，返回是否全部写入
        public static bool WriteConfig(string strStartupPath, CommConfig[] commConfig)
        {
            string strFilePath = string.Format("{0}\\Config.xml", strStartupPath);
            // The caller passes the two entries that ReadConfig returns; any other count writes
            // nothing.
            if (commConfig.Length != 2) return false;
            bool bFlag = File.Exists(strFilePath);
            if (!bFlag)
            {
                bFlag = CreateConfigXML(strFilePath);
            }
            // The non-short-circuit &= runs every update even after one fails, so the result is
            // true only if the file exists or was created and all five updates succeed; Interval
            // and TimeOut are not written.
            bFlag &= CXML.Update(strFilePath, "/CONFIG/WEIGHT", "PortName", commConfig[0].strPortName);
            bFlag &= CXML.Update(strFilePath, "/CONFIG/WEIGHT", "BaudRate", commConfig[0].strBaudRate);
            bFlag &= CXML.Update(strFilePath, "/CONFIG/WEIGHT", "DataBits", commConfig[0].strDataBits);
            bFlag &= CXML.Update(strFilePath, "/CONFIG/WEIGHT", "StopBits", commConfig[0].strStopBits);
            bFlag &= CXML.Update(strFilePath, "/CONFIG/WEIGHT", "Parity", commConfig[0].strParity);
            return bFlag;
        }
        //创建新的XML配置文件
        static private bool CreateConfigXML(string strPath)
        {
            //strPath 是完整路径+文件名+文件类型
            bool flag = true;
            // File.CreateText overwrites any existing file; any exception is caught and reported
            // as false instead of being thrown.
            try
            {
                //写字层，提供用于创建文本文件的方法
                using (StreamWriter fileWriter = File.CreateText(strPath))
                {
                    fileWriter.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
                    fileWriter.WriteLine("<CONFIG name=\"WeightSystem\" >");
                    // Defaults are COM2, 9600 baud, 8 data bits, 1 stop bit, parity 0, interval 50
                    // and timeout 100, all stored as attribute strings.
                    fileWriter.WriteLine("<WEIGHT Name=\"\"   PortName=\"COM2\" BaudRate=\"9600\" DataBits =\"8\" StopBits=\"1\" Parity=\"0\"  Interval=\"50\" TimeOut=\"100\"  />");
                    fileWriter.WriteLine("</CONFIG>");
                }
            }
            catch
            {
                flag = false;
            }
            return flag;
        }
    }
}
