/*
 * Lists operation log rows dated from @p0 inclusive to @p1 exclusive, newest first, with ties
 * broken by descending log ID.
 */
namespace Scale.SystemManager
{
    //操作日志：日期范围内的日志，新的在前
    public class OperateLogForm : SearchManager.SearchForm
    {
        public OperateLogForm() : base("操作日志", "操作日志", "Select Operate_Date As \"时间\",Operate_Name As \"用户名\",Operate_Type As \"用户类型\",Operate_Module As \"模块\",Operate As \"操作\" From sys_OperateLog Where Operate_Date>=@p0 And Operate_Date<@p1 Order By Operate_Date Desc,Operate_ID Desc") { }
    }
}
