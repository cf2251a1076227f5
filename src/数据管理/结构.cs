using System;
using System.Collections;

namespace dratalin.数据管理
{
    #region 基础资料（下拉框显示名称）
    public class 结构_基础资料
    {
        public int ID;
        public string 名称 = "";

        public override string ToString() { return 名称; }

        // 下拉框未选时为 0
        public static int 取ID(object 项)
        {
            结构_基础资料 x = 项 as 结构_基础资料;
            return x == null ? 0 : x.ID;
        }
    }

    public class 结构_供应商 : 结构_基础资料 { }
    public class 结构_物资 : 结构_基础资料 { }
    public class 结构_仓库 : 结构_基础资料 { }
    public class 结构_部门 : 结构_基础资料 { }
    public class 结构_出入库类型 : 结构_基础资料 { }
    public class 结构_员工 : 结构_基础资料 { }

    public class 结构_往来单位
    {
        public int ID;
        public string 单位名称 = "";

        public override string ToString() { return 单位名称; }
    }

    public class 结构_物品
    {
        public int ID;
        public string 品名 = "";
        public string 规格 = "";

        public override string ToString() { return 品名; }
    }
    #endregion

    public class 结构_采购登记
    {
        public int ID;
        public DateTime 日期;
        public string 品名 = "";
        public string 产地 = "";
        public string 单位 = "";
        public double 数量;
        public double 单价;
        public string 备注 = "";
    }

    #region 单据与明细
    public class 结构_单据
    {
        public int ID;
        public string 编号 = "";
        public string 单号 = "";
        public DateTime 日期;
        public int 仓库ID;
        public int 部门ID;
        public int 经手人ID;
        public double 总计金额;
        public string 制单人 = "";
        public DateTime 制单时间;
        public string 审核人 = "";
        public DateTime 审核时间;
        public int 笔数;
        public string 备注 = "";
        public ArrayList Tag;   // 明细
    }

    public class 结构_明细
    {
        public int 品名ID;
        public double 数量;
        public double 单价;
        public string 备注 = "";
        public 结构_物品 Tag;
    }

    public class 结构_入库单 : 结构_单据
    {
        public int 供货商ID;
        public int 入库类型ID;
    }

    public class 结构_入库明细 : 结构_明细
    {
        public int 入库单ID;
    }

    public class 结构_出库单 : 结构_单据
    {
        public int 客户ID;
        public int 出库类型ID;

        public object Clone() { return MemberwiseClone(); }
    }

    public class 结构_出库明细 : 结构_明细
    {
        public int 出库单ID;
    }

    public class 结构_报损单 : 结构_单据 { }

    public class 结构_报损明细 : 结构_明细
    {
        public int 报损单ID;
    }
    #endregion

    public class 结构_库存明细
    {
        public DateTime 日期;
        public int 单据ID;
        public int 性质;    // 1 入库, 2 出库
        public double 入库单价;
        public int 入库数量;
        public double 出库单价;
        public int 出库数量;
        public double 库存单价;
        public int 库存数量;
    }
}
