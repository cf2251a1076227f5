using System;
using System.Collections;
using System.Data.OleDb;

namespace dratalin.数据管理
{
    public partial class DbManage
    {
        #region 单据共用
        // 入库单、出库单共有的列，读取时依次放在前 13 列
        private const string 单据列 = "[编号], [单号], [日期], [仓库ID], [部门ID], [经手人ID], [总计金额], [制单人], [制单时间], [审核人], [审核时间], [笔数], [备注]";

        private static void 读单据(OleDbDataReader r, 结构_单据 info)
        {
            info.编号 = r[0].ToString();
            info.单号 = r[1].ToString();
            info.日期 = Convert.ToDateTime(r[2]);
            info.仓库ID = (int)r[3];
            info.部门ID = (int)r[4];
            info.经手人ID = (int)r[5];
            info.总计金额 = Convert.ToDouble(r[6]);
            info.制单人 = r[7].ToString();
            info.制单时间 = Convert.ToDateTime(r[8]);
            info.审核人 = r[9].ToString();
            info.审核时间 = Convert.ToDateTime(r[10]);
            info.笔数 = (int)r[11];
            info.备注 = r[12].ToString();
        }

        private static void 读明细(OleDbDataReader r, 结构_明细 item)
        {
            item.品名ID = (int)r[0];
            item.数量 = Convert.ToDouble(r[1]);
            item.单价 = Convert.ToDouble(r[2]);
            item.备注 = r[3].ToString();
        }

        /// <summary>
        /// 某类单据中最大的 ID，没有单据时为 0。
        /// </summary>
        public int Get最新单据ID(SysInfo.单据类型 类型)
        {
            ArrayList list = new ArrayList();
            查询("Select Max([ID]) From [" + 类型 + "]", list, r => r[0]);
            return list.Count == 0 || list[0] is DBNull ? 0 : (int)list[0];
        }

        /// <summary>
        /// 新单据的编号：入库单 RK、出库单 CK，接已存单据的最大 ID 加 1。
        /// </summary>
        public string Get新单号(SysInfo.单据类型 类型)
        {
            return (类型 == SysInfo.单据类型.入库单 ? "RK" : "CK") + (Get最新单据ID(类型) + 1).ToString("D6");
        }

        /// <summary>
        /// 按 ID 读取往来单位，找不到时为 false。
        /// </summary>
        public bool Get往来单位(结构_往来单位 info)
        {
            ArrayList list = new ArrayList();
            查询("Select [单位名称] From [往来单位] Where [ID]=?", list, r =>
            {
                info.单位名称 = r[0].ToString();
                return info;
            }, info.ID);
            return list.Count > 0;
        }

        public bool Get往来单位列表(ArrayList list)
        {
            return 查询("Select [ID], [单位名称] From [往来单位] Order By [ID]", list, r => new 结构_往来单位 { ID = (int)r[0], 单位名称 = r[1].ToString() });
        }

        /// <summary>
        /// 按 ID 读取物品，找不到时为 false。
        /// </summary>
        public bool Get物品(结构_物品 info)
        {
            ArrayList list = new ArrayList();
            查询("Select [品名], [规格] From [物品] Where [ID]=?", list, r =>
            {
                info.品名 = r[0].ToString();
                info.规格 = r[1].ToString();
                return info;
            }, info.ID);
            return list.Count > 0;
        }

        public bool Get物品列表(ArrayList list)
        {
            return 查询("Select [ID], [品名], [规格] From [物品] Order By [ID]", list, r => new 结构_物品 { ID = (int)r[0], 品名 = r[1].ToString(), 规格 = r[2].ToString() });
        }
        #endregion
    }
}
