using System;
using System.Collections;
using System.Data.OleDb;

namespace dratalin.数据管理
{
    public partial class DbManage
    {
        #region 入库单
        /// <summary>
        /// 按 info.ID 读取入库单，明细（结构_入库明细）放在 Tag；找不到时为 false。
        /// </summary>
        public static bool GetRecord(DbManage db, 结构_入库单 info)
        {
            ArrayList list = new ArrayList();
            db.查询("Select " + 单据列 + ", [供货商ID], [入库类型ID] From [入库单] Where [ID]=?", list, r =>
            {
                读单据(r, info);
                info.供货商ID = (int)r[13];
                info.入库类型ID = (int)r[14];
                return info;
            }, info.ID);
            if (list.Count == 0)
                return false;
            info.Tag = new ArrayList();
            return db.查询("Select [品名ID], [数量], [单价], [备注] From [入库明细] Where [入库单ID]=? Order By [ID]", info.Tag, r =>
            {
                结构_入库明细 item = new 结构_入库明细();
                读明细(r, item);
                item.入库单ID = info.ID;
                return item;
            }, info.ID);
        }

        // 入库单各列的参数，顺序同 Insert、Update 的列
        private static void 入库单参数(OleDbCommand myCmd, 结构_入库单 info)
        {
            加参数(myCmd, info.编号, info.单号, info.日期.ToString("yyyy-MM-dd"), info.仓库ID, info.部门ID, info.经手人ID,
                info.总计金额, info.制单人, info.制单时间.ToString("yyyy-MM-dd"), info.审核人, info.审核时间.ToString("yyyy-MM-dd"),
                info.笔数, info.备注, info.供货商ID, info.入库类型ID);
        }

        // 逐条写入 Tag 中的入库明细
        private static bool 写入库明细(OleDbCommand myCmd, 结构_入库单 info)
        {
            foreach (结构_入库明细 item in info.Tag)
            {
                myCmd.Parameters.Clear();
                myCmd.CommandText = "Insert Into [入库明细]([入库单ID], [品名ID], [数量], [单价], [备注]) Values (?, ?, ?, ?, ?)";
                item.入库单ID = info.ID;
                加参数(myCmd, item.入库单ID, item.品名ID, item.数量, item.单价, item.备注);
                if (myCmd.ExecuteNonQuery() <= 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 添加入库单：先写表头取得 ID，再写明细。
        /// </summary>
        public bool 添加_入库单(结构_入库单 info)
        {
            return 事务("添加入库单出现例外.", myCmd =>
            {
                myCmd.CommandText = "Insert Into [入库单](" + 单据列 + ", [供货商ID], [入库类型ID])"
                            + " Values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                入库单参数(myCmd, info);
                if (myCmd.ExecuteNonQuery() <= 0)
                    return false;
                myCmd.Parameters.Clear();
                myCmd.CommandText = "Select @@Identity";
                info.ID = (int)myCmd.ExecuteScalar();
                return 写入库明细(myCmd, info);
            });
        }

        /// <summary>
        /// 修改入库单：更新表头，明细删掉后按 Tag 重写。
        /// </summary>
        public bool 修改_入库单(结构_入库单 info)
        {
            return 事务("修改入库单出现例外.", myCmd =>
            {
                myCmd.CommandText = "Update [入库单] Set"
                            + " [编号]=?, [单号]=?, [日期]=?, [仓库ID]=?, [部门ID]=?, [经手人ID]=?, [总计金额]=?, [制单人]=?, [制单时间]=?, [审核人]=?, [审核时间]=?, [笔数]=?, [备注]=?, [供货商ID]=?, [入库类型ID]=?"
                            + " Where [ID]=?";
                入库单参数(myCmd, info);
                加参数(myCmd, info.ID);
                if (myCmd.ExecuteNonQuery() <= 0)
                    return false;
                myCmd.Parameters.Clear();
                myCmd.CommandText = "Delete From [入库明细] Where [入库单ID]=?";
                加参数(myCmd, info.ID);
                myCmd.ExecuteNonQuery();
                return 写入库明细(myCmd, info);
            });
        }

        /// <summary>
        /// 删除入库单及其明细；没有该单时为 false。
        /// </summary>
        public bool 删除_入库单(int ID)
        {
            return 事务("删除入库单出现例外.", myCmd =>
            {
                myCmd.CommandText = "Delete From [入库单] Where [ID]=?";
                加参数(myCmd, ID);
                if (myCmd.ExecuteNonQuery() <= 0)
                    return false;
                myCmd.CommandText = "Delete From [入库明细] Where [入库单ID]=?";
                myCmd.ExecuteNonQuery();
                return true;
            });
        }
        #endregion
    }
}
