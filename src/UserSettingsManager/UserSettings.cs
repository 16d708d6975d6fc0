/*
 * Reads and writes named attributes under /CONFIG/<node> in Config.xml in the program folder
 * through CXML, returning a default for empty values. Field captions are looked up by field name,
 * using the entry of Captions at the same index as the default. SetHeaders applies those captions
 * to grid columns named after a field.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Scale.UserSettingsManager
{
    /// <summary>
    /// 用户设置：保存在 Config.xml 中 WEIGHT 节点旁的节点里，缺少时取默认值
    /// </summary>
    static class UserSettings
    {
        //称重记录的字段和默认名称
        public static readonly string[] Fields = { "CarNo", "ProductName", "ProductType", "Deliver", "Consignee", "Transport", "Driver", "Gross", "Tare", "Net" };
        public static readonly string[] Captions = { "车牌号", "货物名称", "规格型号", "发货单位", "收货单位", "运输单位", "驾驶员", "毛重", "皮重", "净重" };

        private static string strPath
        {
            get { return string.Format("{0}\\Config.xml", Application.StartupPath); }
        }

        public static string Read(string strNode, string strAttribute, string strDefault)
        {
            //没有配置文件时由 SerialPortConfig 建立
            if (!File.Exists(strPath)) SerialPortConfig.ReadConfig(Application.StartupPath);
            string strValue = CXML.Read(strPath, "/CONFIG/" + strNode, strAttribute);
            // An empty string from CXML gives the default, so a value saved as empty also reads
            // back as the default.
            return strValue == "" ? strDefault : strValue;
        }

        //返回是否写入
        public static bool Write(string strNode, string strAttribute, string strValue)
        {
            // Read is called first only so that a missing Config.xml gets created before Update
            // runs.
            Read(strNode, strAttribute, "");
            //旧的配置文件没有这个节点时插入
            return CXML.Update(strPath, "/CONFIG/" + strNode, strAttribute, strValue)
                || CXML.Insert(strPath, "/CONFIG", strNode, strAttribute, strValue);
        }

        //字段的显示名称
        public static string Caption(string strField)
        {
            // Fields and Captions are parallel arrays, and strField must be one of Fields; any
            // other name gives index -1, and Captions[-1] throws.
            return Read("FIELD", strField, Captions[Array.IndexOf(Fields, strField)]);
        }

        //把表格中称重记录字段的列标题换成字段的显示名称
        public static void SetHeaders(DataGridView grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Matching ignores case, so a column named "carno" gets the caption of CarNo.
                // Columns matching no field keep their header.
                string strField = Array.Find(Fields, f => f.Equals(column.Name, StringComparison.OrdinalIgnoreCase));
                if (strField != null) column.HeaderText = Caption(strField);
            }
        }
    }
}
