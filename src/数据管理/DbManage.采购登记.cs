using System;
using System.Collections;

namespace dratalin.数据管理
{
    public partial class DbManage
    {
        #region 采购登记
        /// <summary>
        /// 查询采购登记：品名、产地非空时按包含查询，日期非 DateTime.MinValue 时按当天查询。
        /// </summary>
        public bool SQueryPurchases(string name, string origin, DateTime date, ArrayList list)
        {
            string sql = "Select [ID], [日期], [品名], [产地], [单位], [数量], [单价], [备注] From [采购登记] Where 1=1";
            ArrayList 参数 = new ArrayList();
            if (name.Length > 0)
            {
                sql += " And [品名] Like ?";
                参数.Add("%" + name + "%");
            }
            if (origin.Length > 0)
            {
                sql += " And [产地] Like ?";
                参数.Add("%" + origin + "%");
            }
            if (date != DateTime.MinValue)
            {
                sql += " And [日期]=?";
                参数.Add(date.ToString("yyyy-MM-dd"));
            }
            return 查询(sql + " Order By [日期], [ID]", list, r => new 结构_采购登记
            {
                ID = (int)r[0],
                日期 = Convert.ToDateTime(r[1]),
                品名 = r[2].ToString(),
                产地 = r[3].ToString(),
                单位 = r[4].ToString(),
                数量 = Convert.ToDouble(r[5]),
                单价 = Convert.ToDouble(r[6]),
                备注 = r[7].ToString()
            }, 参数.ToArray());
        }

        /// <summary>
        /// 修改采购登记
        /// </summary>
        public bool SUpdatePurchase(结构_采购登记 info)
        {
            return 执行("Update [采购登记] Set [日期]=?, [品名]=?, [产地]=?, [单位]=?, [数量]=?, [单价]=?, [备注]=? Where [ID]=?",
                info.日期.ToString("yyyy-MM-dd"), info.品名, info.产地, info.单位, info.数量, info.单价, info.备注, info.ID);
        }

        /// <summary>
        /// 删除采购登记
        /// </summary>
        public bool SDelGuide(int ID)
        {
            return 执行("Delete From [采购登记] Where [ID]=?", ID);
        }

        public bool SGetSuppliers(ArrayList list)
        {
            return Get基础资料<结构_供应商>("供应商", list);
        }

        public bool SGetGoods(ArrayList list)
        {
            return Get基础资料<结构_物资>("物资", list);
        }
        #endregion
    }
}
