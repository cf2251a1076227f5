/*
 * Reads, adds, updates and deletes outbound documents (出库单) and their detail rows (出库明细) over the
 * shared OLE DB connection 连接. A header carries its detail lines in Tag as an ArrayList of
 * 结构_出库明细. Get出库单 fills Tag from the database, and the add and update methods write one detail row
 * for each Tag item. Each write method returns false at once when 已打开 is false. Otherwise it runs
 * all its statements in one transaction and rolls back, returning false, when a checked statement
 * affects no row or anything throws.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace dratalin.数据管理
{
    /// <summary>
    /// 主程序的数据库管理类。
    /// </summary>
    public partial class DbManage
    {
        /// <summary>
        /// 按 info.ID 读取出库单，明细（结构_出库明细）放在 Tag；找不到时为 false。
        /// </summary>
        public bool Get出库单(结构_出库单 info)
        {
            // 查询 hands each row to the lambda, which writes into info itself and returns it, so
            // list only serves to tell whether a matching header was found.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            查询("Select " + 单据列 + ", [客户ID], [出库类型ID] From [出库单] Where [ID]=?", list, r =>
            {
                读单据(r, info);
                // 读单据 reads the columns named by 单据列, and the two extra columns follow them at
                // indexes 13 and 14, so 单据列 must supply exactly 13 columns for these casts to hit
                // the right fields; a null value here fails the int cast.
                info.客户ID = (int)r[13];
                info.出库类型ID = (int)r[14];
                return info;
            }, info.ID);
            if (list.Count == 0)
                return false;
            // Any earlier Tag is replaced, so details from a previous load never mix with these.
            info.Tag = new System.Collections.ArrayList();
            return 查询("Select [品名ID], [数量], [单价], [备注] From [出库明细] Where [出库单ID]=? Order By [ID]", info.Tag, r =>
            {
                // The query does not select 出库单ID, so each new item takes it from info.ID.
                结构_出库明细 item = new 结构_出库明细();
                读明细(r, item);
                item.出库单ID = info.ID;
                return item;
            }, info.ID);
        }

        /// <summary>
        /// 添加出库单
        /// </summary>
        public bool 添加_出库单(结构_出库单 info)
        {
            // A closed connection gives no message; the caller only sees false.
            if (!已打开)
            {
                return false;
            }

            // Header and detail inserts share this transaction, so a failure at any step leaves
            // neither in the database.
            OleDbTransaction trans = 连接.BeginTransaction();

            try
            {
                OleDbCommand myCmd = 连接.CreateCommand();
                myCmd.CommandType = CommandType.Text;
                myCmd.Transaction = trans;

                // OLE DB binds the ? placeholders by position, not by parameter name, so the Add
                // calls below must follow the column order of this list.
                myCmd.CommandText = "Insert Into [出库单]([编号], [单号], [日期], [客户ID], [仓库ID], [部门ID], [出库类型ID], [经手人ID], [总计金额], [制单人], [制单时间], [审核人], [审核时间], [笔数], [备注])"
                            + " Values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                myCmd.Parameters.Add(new OleDbParameter("编号", info.编号));
                myCmd.Parameters.Add(new OleDbParameter("单号", info.单号));
                // Dates are sent as yyyy-MM-dd text, so the time part of 日期, 制单时间 and 审核时间 is not
                // stored.
                myCmd.Parameters.Add(new OleDbParameter("日期", info.日期.ToString("yyyy-MM-dd")));
                myCmd.Parameters.Add(new OleDbParameter("客户ID", info.客户ID));
                myCmd.Parameters.Add(new OleDbParameter("仓库ID", info.仓库ID));
                myCmd.Parameters.Add(new OleDbParameter("部门ID", info.部门ID));
                myCmd.Parameters.Add(new OleDbParameter("出库类型ID", info.出库类型ID));
                myCmd.Parameters.Add(new OleDbParameter("经手人ID", info.经手人ID));
                myCmd.Parameters.Add(new OleDbParameter("总计金额", info.总计金额));
                myCmd.Parameters.Add(new OleDbParameter("制单人", info.制单人));
                myCmd.Parameters.Add(new OleDbParameter("制单时间", info.制单时间.ToString("yyyy-MM-dd")));
                myCmd.Parameters.Add(new OleDbParameter("审核人", info.审核人));
                myCmd.Parameters.Add(new OleDbParameter("审核时间", info.审核时间.ToString("yyyy-MM-dd")));
                myCmd.Parameters.Add(new OleDbParameter("笔数", info.笔数));
                myCmd.Parameters.Add(new OleDbParameter("备注", info.备注));
                if (myCmd.ExecuteNonQuery() <= 0)
                {
                    trans.Rollback();
                    return false;
                }

                myCmd.Parameters.Clear();
                // @@Identity gives the last autonumber generated on this connection, which is the
                // header just inserted, so it must run before any detail insert.
                myCmd.CommandText = "Select @@Identity";
                myCmd.Parameters.Add(new OleDbParameter("编号", info.编号));
                // info.ID is set here, before the details are written, and keeps this value even
                // if a later step rolls back.
                info.ID = (int)myCmd.ExecuteScalar();

                // Tag must hold only 结构_出库明细 items; a null Tag or an item of another type throws
                // and ends in the catch below.
                foreach (结构_出库明细 item in info.Tag)
                {//***************遍历所有出库明细

                    myCmd.Parameters.Clear();
                    myCmd.CommandText = "Insert Into [出库明细]([出库单ID], [品名ID], [数量], [单价], [备注])"
                                + " Values (?, ?, ?, ?, ?)";

                    // Each item gets the new header ID, so the caller's own objects carry the link
                    // after a successful add.
                    item.出库单ID = info.ID;

                    myCmd.Parameters.Add(new OleDbParameter("出库单ID", item.出库单ID));
                    myCmd.Parameters.Add(new OleDbParameter("品名ID", item.品名ID));
                    myCmd.Parameters.Add(new OleDbParameter("数量", item.数量));
                    myCmd.Parameters.Add(new OleDbParameter("单价", item.单价));
                    myCmd.Parameters.Add(new OleDbParameter("备注", item.备注));
                    if (myCmd.ExecuteNonQuery() <= 0)
                    {
                        trans.Rollback();
                        return false;
                    }


                }//***************遍历所有出库明细


                trans.Commit();

                return true;

            }
            catch (Exception err)
            {
                trans.Rollback();
                // The fixed text is the message body, while the error source and message go in the
                // caption.
                System.Windows.Forms.MessageBox.Show("添加出库单出现例外.", err.Source + ":\n" + err.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 修改出库单
        /// </summary>
        public bool 修改_出库单(结构_出库单 info)
        {
            if (!已打开)
            {
                return false;
            }

            OleDbTransaction trans = 连接.BeginTransaction();

            try
            {
                OleDbCommand myCmd = 连接.CreateCommand();
                myCmd.CommandType = CommandType.Text;
                myCmd.Transaction = trans;

                // Placeholders bind by position here too, with the Where clause's ? after the
                // fifteen Set values.
                myCmd.CommandText = "Update [出库单] Set"
                            + " [编号]=?, [单号]=?, [日期]=?, [客户ID]=?, [仓库ID]=?, [部门ID]=?, [出库类型ID]=?, [经手人ID]=?, [总计金额]=?, [制单人]=?, [制单时间]=?, [审核人]=?, [审核时间]=?, [笔数]=?, [备注]=?"
                            + " Where [ID]=?";

                myCmd.Parameters.Add(new OleDbParameter("编号", info.编号));
                myCmd.Parameters.Add(new OleDbParameter("单号", info.单号));
                myCmd.Parameters.Add(new OleDbParameter("日期", info.日期.ToString("yyyy-MM-dd")));
                myCmd.Parameters.Add(new OleDbParameter("客户ID", info.客户ID));
                myCmd.Parameters.Add(new OleDbParameter("仓库ID", info.仓库ID));
                myCmd.Parameters.Add(new OleDbParameter("部门ID", info.部门ID));
                myCmd.Parameters.Add(new OleDbParameter("出库类型ID", info.出库类型ID));
                myCmd.Parameters.Add(new OleDbParameter("经手人ID", info.经手人ID));
                myCmd.Parameters.Add(new OleDbParameter("总计金额", info.总计金额));
                myCmd.Parameters.Add(new OleDbParameter("制单人", info.制单人));
                myCmd.Parameters.Add(new OleDbParameter("制单时间", info.制单时间.ToString("yyyy-MM-dd")));
                myCmd.Parameters.Add(new OleDbParameter("审核人", info.审核人));
                myCmd.Parameters.Add(new OleDbParameter("审核时间", info.审核时间.ToString("yyyy-MM-dd")));
                myCmd.Parameters.Add(new OleDbParameter("笔数", info.笔数));
                myCmd.Parameters.Add(new OleDbParameter("备注", info.备注));
                // ID is added last because its ? is the final one in the statement.
                myCmd.Parameters.Add(new OleDbParameter("ID", info.ID));
                // Zero rows means no header has this ID, and nothing else is changed.
                if (myCmd.ExecuteNonQuery() <= 0)
                {
                    trans.Rollback();
                    return false;
                }


                //*************************删除该出库单所有的出库明细
                myCmd.Parameters.Clear();
                myCmd.CommandText = "Delete From [出库明细] Where [出库单ID]=?";
                myCmd.Parameters.Add(new OleDbParameter("出库单ID", info.ID));
                // Details are replaced wholesale, and this count is not checked because a header
                // may have had no lines.
                myCmd.ExecuteNonQuery();

                // An empty Tag leaves the document with no detail rows after the commit.
                foreach (结构_出库明细 item in info.Tag)
                {//***************遍历所有出库明细

                    myCmd.Parameters.Clear();
                    myCmd.CommandText = "Insert Into [出库明细]([出库单ID], [品名ID], [数量], [单价], [备注])"
                                + " Values (?, ?, ?, ?, ?)";

                    // As in the add, each item is stamped with the header ID before its row is
                    // written.
                    item.出库单ID = info.ID;

                    myCmd.Parameters.Add(new OleDbParameter("出库单ID", item.出库单ID));
                    myCmd.Parameters.Add(new OleDbParameter("品名ID", item.品名ID));
                    myCmd.Parameters.Add(new OleDbParameter("数量", item.数量));
                    myCmd.Parameters.Add(new OleDbParameter("单价", item.单价));
                    myCmd.Parameters.Add(new OleDbParameter("备注", item.备注));
                    if (myCmd.ExecuteNonQuery() <= 0)
                    {
                        trans.Rollback();
                        return false;
                    }


                }//***************遍历所有出库明细


                trans.Commit();

                return true;

            }
            catch (Exception err)
            {
                trans.Rollback();
                System.Windows.Forms.MessageBox.Show("修改出库单出现例外.", err.Source + ":\n" + err.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 删除出库单.
        /// </summary>
        public bool 删除_出库单(int ID)
        {
            OleDbTransaction trans;

            if (!已打开)
            {
                return false;
            }

            trans = 连接.BeginTransaction();

            try
            {
                OleDbCommand myCmd = 连接.CreateCommand();
                // ID is an int, so appending it to the SQL text adds only digits and at most a
                // minus sign.
                const string DeleteDetail = "Delete From [出库明细] Where [出库单ID]=";
                const string DeleteInventoryInfo = "Delete From [出库单] Where [ID]=";


                myCmd.CommandType = CommandType.Text;
                myCmd.Transaction = trans;

                //*************************首先删除该出库单
                myCmd.CommandText = DeleteInventoryInfo + ID;

                // The header is deleted first; if none matches, the method rolls back and returns
                // false without touching any detail rows.
                if (myCmd.ExecuteNonQuery() <= 0)
                {
                    trans.Rollback();
                    return false;
                }

                //*************************再删除该出库单所有的出库明细
                myCmd.CommandText = DeleteDetail + ID;
                // The detail count is not checked, since deleting a header that had no lines still
                // succeeds; the commit below covers both deletes.
                myCmd.ExecuteNonQuery();

                trans.Commit();

                return true;
            }
            catch (Exception err)
            {
                // Any exception undoes both deletes before the error is shown.
                trans.Rollback();
                System.Windows.Forms.MessageBox.Show("删除出库单出现例外.", err.Source + ":\n" + err.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

    }
}
