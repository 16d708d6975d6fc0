using Scale.SearchManager;

namespace Scale.ReportManager
{
    /// <summary>
    /// 分类汇总报表的基类：日期范围内已完成、未删除的记录按一个字段汇总车次和毛重、皮重、净重
    /// </summary>
    public class ReportByForm : SearchForm
    {
        public ReportByForm(string strText, string strColumn)
            : base(strText, UserSettingsManager.ReportForm.ReportTitle(), "Select " + strColumn + ",Count(*) As \"车次\",Sum(Gross) As \"毛重合计\",Sum(Tare) As \"皮重合计\",Sum(Net) As \"净重合计\" From WeighData Where Finished And Not Deleted And SecondTime>=@p0 And SecondTime<@p1 Group By " + strColumn + " Order By " + strColumn)
        {
        }
    }
}
