namespace dratalin.数据管理
{
    /// <summary>
    /// 系统信息：当前操作员与单据类型。
    /// </summary>
    public class SysInfo
    {
        public enum 单据类型 { 入库单, 出库单 }

        public class 操作员
        {
            public string 用户名 = "";
        }

        public static 操作员 CurrOperator = new 操作员();
    }
}
