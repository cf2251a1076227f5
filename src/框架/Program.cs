using System;
using System.Windows.Forms;
using dratalin.数据管理;

namespace dratalin.框架
{
    static class Program
    {
        /// <summary>
        /// 程序入口。当前操作员取系统用户名（本程序没有登录窗体）。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            SysInfo.CurrOperator.用户名 = Environment.UserName;
            DbManage.DBManage.Open();
            Application.Run(new MainFrame());
        }
    }
}
