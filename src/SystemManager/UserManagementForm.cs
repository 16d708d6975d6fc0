namespace Scale.SystemManager
{
    //用户管理
    public class UserManagementForm : BasicInfo.BasicInfoForm
    {
        /// <summary>
        /// After sys_User and User_ID, each argument pairs a column with its caption as
        /// "column:caption".
        /// </summary>
        public UserManagementForm() : base("用户管理", "sys_User", "User_ID", "User_Name:用户名", "User_Password:密码", "User_RealName:姓名", "User_Type:用户类型") { }
    }
}
