/*
 * Reads and writes inventory records over the shared OleDb connection 连接, and each method first
 * requires Open() and 已打开. 查询_存货明细 collects the purchase and sale rows for a goods item. For each
 * row it then sums earlier purchases, sales and outbound movements to fill in the stock unit price
 * and quantity at that date. 添加_报损单 inserts a loss-report header into WhBillMain inside a
 * transaction, reads back its ID and inserts each detail row with it, committing only when every
 * insert affects a row. Both methods show exceptions in a MessageBox and return false.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;
using System.Windows.Forms;
using DlLib;
using System.Collections; 

namespace dratalin.数据管理
{
    public partial class DbManage
    {      
        #region 存货明细表
        /// <summary>
        /// 查询 存货明细
        /// </summary>
        /// <param name="仓库ID">仓库ID</param>
        /// <param name="品名ID">品名ID</param>
        /// <param name="list">结果（查询结果转换成的结构体）</param>
        /// <returns>bool类型，查询成功返回true，失败false</returns>
        public bool 查询_存货明细(int 仓库ID, int 品名ID, ArrayList list)
        {
            // Open() must succeed and 已打开 must be true before any query runs; otherwise the
            // method returns false and leaves list untouched.
            if (Open())
            {
                if (!已打开)
                {
                    return false;
                }
            }
            else 
            {
                return false;
            }
            OleDbDataReader sqlReader = null;
            try
            {
                // The subquery looks up the item's ClassID. When 仓库ID is not -1, a WarehouseID
                // condition is appended after the closing parenthesis, so it lands in the outer
                // WHERE of every query built from classId, including the per-date sums below.
                string classId = "(select ClassID from GoodsInfo where ID =" + 品名ID.ToString() + ")";
                if (仓库ID != -1)
                {
                    classId = classId + " and WarehouseID=" + 仓库ID;
                }
                // Each row holds date, document ID, a kind flag (1 for InMain, 2 for SaleMain), a
                // unit price computed as value divided by quantity, and the quantity; the flag
                // decides which field pair receives the last two columns.
                string strSql = "select Date,ID,1,InValue/INSum,INSum from InMain where GoodsID=" + classId
                    + " union all "
                    + "select Date,ID,2,St/SaleNum,SaleNum from SaleMain where GoodsID = " + classId
                    + ";";
                OleDbCommand cmd = 连接.CreateCommand();
                cmd.CommandText = strSql;
                sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    结构_库存明细 info = new 结构_库存明细();
                    object[] obj = new object[5];
                    sqlReader.GetValues(obj);
                    int i = 0;
                    info.日期 = Convert.ToDateTime(obj[i++]);
                    info.单据ID = Convert.ToInt32(obj[i++]);
                    info.性质 = Convert.ToInt32(obj[i++]);
                    if (info.性质 == 1)
                    {
                        info.入库单价 = Convert.ToDouble(obj[i++]);
                        info.入库数量 = Convert.ToInt32(obj[i++]);
                    }
                    else if(info.性质 == 2)
                    {
                        info.出库单价 = Convert.ToDouble(obj[i++]);
                        info.出库数量 = Convert.ToInt32(obj[i++]);
                    }
                    list.Add(info);
                }
                // The reader is closed before cmd runs again on the same connection, because an
                // open reader keeps the connection busy.
                sqlReader.Close();
                // Visits every element of list, including any it held before the call. 结构_库存明细 is
                // a reference type, so the assignments below change the items stored in the list.
                foreach (结构_库存明细 temp in list)
                {
                    strSql = "Select SUM(InSum),SUM(InValue) from InMain where Date<'" + temp.日期.ToString("yyyy-MM-dd") + "' and GoodsID =" + classId
                              + " union all "
                              + "Select SUM(SaleNum),SUM(St) from SaleMain where Date<'" + temp.日期.ToString("yyyy-MM-dd") + "' and GoodsID =" + classId
                              + " union all "
                              + "Select SUM(OutSum),SUM(OutValue) from OutMain where Date<'" + temp.日期.ToString("yyyy-MM-dd") + "' and GoodsID =" + classId
                              + ";";
                    cmd.CommandText = strSql;
                    sqlReader = cmd.ExecuteReader();
                    // 第一行入库合计定库存单价（入库均价）并加数量，销货、出库两行减数量；合计为 NULL 的行不计
                    int 行 = 0, 数量 = 0;
                    // A continue still runs 行++, so row 0 always stays the InMain sum. Only
                    // movements on days strictly before the row's date count. Example: 10 bought
                    // for 125.0, 3 sold and 2 out gives 库存单价 12.5 and 库存数量 5; with no earlier
                    // purchases the price stays unchanged.
                    for (; sqlReader.Read(); 行++)
                    {
                        if (sqlReader[0] is DBNull)
                            continue;
                        object[] result = new object[2];
                        sqlReader.GetValues(result);
                        if (行 == 0)
                            temp.库存单价 = Math.Round(Convert.ToDouble(result[1]) / Convert.ToDouble(result[0]), 2);
                        数量 += (行 == 0 ? 1 : -1) * Convert.ToInt32(result[0]);
                    }
                    temp.库存数量 = 数量;
                    sqlReader.Close();
                }   
                return true;
            }
            catch (Exception e)
            {
                // After an exception, any rows already added to list remain there while the method
                // returns false.
                MessageBox.Show("查询库存明细出错！\r\n" + e.ToString(),"提示录入信息",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            finally
            {
                // sqlReader is still null only when the failure came before the first
                // ExecuteReader.
                if (sqlReader != null)
                {
                    sqlReader.Close();
                }
            }
            return false;
        }
        #endregion

        #region 报损单表
        public bool 添加_报损单(结构_报损单 info)
        {
            if(!Open())
				return false;
            if(!已打开)
				return false;
			// Every command that follows must be enlisted in trans, or it runs outside the
			// transaction.
			OleDbTransaction trans = this.连接.BeginTransaction();
			try
			{
				OleDbCommand cmd = this.连接.CreateCommand();
				cmd.Transaction = trans;
				// OleDb binds parameters by position, not by name, so the Add calls must follow
				// the placeholder order in the SQL text.
				cmd.CommandText="insert into WhBillMain(Code, No, Date, WarehouseID, HandledBy, Valuation, Huamn, Datetime, Auditor, AuditingTime, Items, Remark)"+"values(@Code, @No, @Date, @WarehouseID,@HandledBy, @Valuation, @Huamn, @Datetime,@Auditor, @AuditingTime, @Items, @Remark); ";
				cmd.Parameters.Add(new OleDbParameter("@Code",info.编号));
				cmd.Parameters.Add(new OleDbParameter("@No",info.单号));
				// Dates are passed as yyyy-MM-dd strings, so the time of day is dropped from 日期,
				// 制单时间 and 审核时间.
				cmd.Parameters.Add(new OleDbParameter("@Date",info.日期.ToString("yyyy-MM-dd")));
				cmd.Parameters.Add(new OleDbParameter("@WarehouseID",info.仓库ID));
				cmd.Parameters.Add(new OleDbParameter("@HandledBy",info.经手人ID));				
				cmd.Parameters.Add(new OleDbParameter("@Valuation",info.总计金额));
				cmd.Parameters.Add(new OleDbParameter("@Huamn",info.制单人));
				cmd.Parameters.Add(new OleDbParameter("@Datetime",info.制单时间.ToString("yyyy-MM-dd")));
				cmd.Parameters.Add(new OleDbParameter("@Auditor",info.审核人));
				cmd.Parameters.Add(new OleDbParameter("@AuditingTime",info.审核时间.ToString("yyyy-MM-dd")));
				cmd.Parameters.Add(new OleDbParameter("@Items",info.笔数));
				cmd.Parameters.Add(new OleDbParameter("@Remark",info.备注));				
				if(cmd.ExecuteNonQuery()<=0)
				{
					trans.Rollback();
					return false;
				}
				cmd.Parameters.Clear();

				//取报损单ID
				cmd.CommandText="SELECT max(ID) FROM WhBillMain where Code=@Code";
				cmd.Parameters.Add(new OleDbParameter("@Code",info.编号));
				info.ID = (int)cmd.ExecuteScalar();

				// Each detail gets the new header ID written back into it. A detail insert that
				// affects no rows also rolls back the header.
				foreach(结构_报损明细 item in info.Tag)
				{					
					item.报损单ID = info.ID;
					cmd.Parameters.Clear();
					cmd.CommandText="insert into WhBillMian(WhBillID, GoodsId, Num, Price, Remark)"

						+"values(@WhBillID, @GoodsId, @Number, @Price, @Remark);";
					cmd.Parameters.Add(new OleDbParameter("@WhBillID",item.报损单ID));
					cmd.Parameters.Add(new OleDbParameter("@GoodsId",item.品名ID));
					cmd.Parameters.Add(new OleDbParameter("@Number",item.数量));
					cmd.Parameters.Add(new OleDbParameter("@Price",item.单价));
					cmd.Parameters.Add(new OleDbParameter("@Remark",item.备注));

					if(cmd.ExecuteNonQuery()<=0)
					{
						trans.Rollback();
						return false;
					}
				}
				// An empty Tag commits the header alone.
				trans.Commit();
				return true;
			}
			catch(Exception e)
			{
				// Undoes the header and any detail rows inserted before the exception.
				trans.Rollback();
				MessageBox.Show("插入报损单出错！\r\n"+e.ToString(),"提示录入信息",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
            return false;
        }

        #endregion
    }
}
