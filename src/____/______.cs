using System;
using System.Windows.Forms;

namespace dratalin.统计管理
{
    public partial class 查看入库单据 : Form
    {

        //按记录ID 读取单据   找不到时转为新增
        private void LoadRecord()
        {
            数据管理.结构_入库单 record = new 数据管理.结构_入库单();
            record.ID = s6adAN2Nx5;

            if (数据管理.DbManage.GetRecord(数据管理.DbManage.DBManage, record))
            {
                BillQuery(record);
                whvd5hyB09(PmndhB2iY4.编号, "", PmndhB2iY4.制单人, PmndhB2iY4.制单时间, "", System.DateTime.Now);
            }
            else
            {
                // An id with no stored note opens the form in add mode instead.
                公共_btn_增加_Click(null, null);
            }
        }

        #region 执行查询功能的  函数 以及相应的指定表格显示的函数

        private void BillQuery(数据管理.结构_入库单 e)
        {
            数据管理.结构_往来单位 partner;
            数据管理.结构_物品 good;

            ffLdaxejMH.Value = e.日期;

            // 选取仓库
            foreach (数据管理.结构_仓库 ku in XVCPU3hEnE.Items)
            {
                // If no warehouse matches, the earlier selection stays. The same applies to the
                // department, type and handler loops below.
                if (ku.ID == e.仓库ID)
                {
                    XVCPU3hEnE.SelectedItem = ku;
                    break;
                }
            }

            //选取部门
            foreach (数据管理.结构_部门 dep in e6APppFarT.Items)
            {
                if (dep.ID == e.部门ID)
                {
                    e6APppFarT.SelectedItem = dep;
                    break;
                }
            }

            //选取 出入库类型
            foreach (数据管理.结构_出入库类型 dep1 in wbRPfA43YD.Items)
            {
                if (dep1.ID == e.入库类型ID)
                {
                    wbRPfA43YD.SelectedItem = dep1;
                    break;
                }
            }

            // 选取经手人
            foreach (数据管理.结构_员工 per in phnPysV2b7.Items)
            {
                if (per.ID == e.经手人ID)
                {
                    phnPysV2b7.SelectedItem = per;
                    break;
                }
            }

            // 选取供货商
            partner = new 数据管理.结构_往来单位();
            partner.ID = e.供货商ID;
            // If the supplier is not found, the supplier box keeps whatever it showed before.
            if (数据管理.DbManage.GetRecord(数据管理.DbManage.DBManage, partner))
            {
                Ro7Pdvvujf.Tag = partner;
                Ro7Pdvvujf.Text = partner.单位名称;
            }

            mhePjkoqdH.Text = e.单号;
            MRqPwbfYUw.Text = e.备注;

            //填充入库明细

            m_listVirtual.Clear();
            if (e.Tag != null)
            {
                // The note's Tag is expected to hold an ArrayList of receipt detail lines.
                foreach (数据管理.结构_入库明细 details in (System.Collections.ArrayList)e.Tag)
                {
                    //查询 添加品名代码规格单位等属性
                    good = new 数据管理.结构_物品();
                    good.ID = details.品名ID;

                    // Lines whose item record cannot be found are left out of the grid, so the
                    // grid can show fewer rows than the note holds.
                    if (!数据管理.DbManage.GetRecord(数据管理.DbManage.DBManage, good))
                        continue;

                    details.Tag = good;
                    m_listVirtual.Add(details);
                }
            }

            // The virtual list draws rows from m_listVirtual by index, so its size must be set
            // from the list after the list is filled.
            oXcPCD5JAc.VirtualListSize = m_listVirtual.Count;
            oXcPCD5JAc.Refresh();

            z8mdD1KqM4 = e.制单时间;

            // Turn everything on first, then switch off the two buttons that do not apply while
            // viewing.
            EnableAllControls();
            sNsPXK9Llt.Enabled = false;
            aLSP3CEr6E.Enabled = false;

            // A non-empty auditor name marks the note as audited. The auditor must not be null, or
            // this line throws.
            if (e.审核人.Length > 0)
            {
                //已审核的单据不允许再修改
                LUOP178Jcp.Enabled = false;
                S5GP5xlKdJ.Enabled = false;
                XY6PGQLaVU.Enabled = false;
                ffLdaxejMH.Enabled = false;
                XVCPU3hEnE.Enabled = false;
                e6APppFarT.Enabled = false;
                wbRPfA43YD.Enabled = false;
                xtwd8enhuQ.Enabled = false;
                phnPysV2b7.Enabled = false;
                mhePjkoqdH.Enabled = false;
                Ro7Pdvvujf.Enabled = false;
                MRqPwbfYUw.Enabled = false;
                isMPBAh0EV.Text = "";
            }
            else
            {
                isMPBAh0EV.Text = "";
            }

            // Reset the adding flag and only now make this the current note, after every field has
            // been filled from it.
            AyydIIhSud = false;
            PmndhB2iY4 = e;
            LKpdEumhKB();
        }

        #endregion  执行查询功能的  函数 以及相应的指定表格显示的函数

        //界面控件全部可用
        private void EnableAllControls()
        {
            XOdPOeGWNv.Enabled = true;
            sNsPXK9Llt.Enabled = true;
            LUOP178Jcp.Enabled = true;
            aLSP3CEr6E.Enabled = true;
            isMPBAh0EV.Enabled = true;
            L8APrWVtsZ.Enabled = true;
            DnnP6vcV96.Enabled = true;
            H56PcaAGOE.Enabled = true;
            W43PPIgyfU.Enabled = true;
            S5GP5xlKdJ.Enabled = true;
            XY6PGQLaVU.Enabled = true;
            ffLdaxejMH.Enabled = true;
            XVCPU3hEnE.Enabled = true;
            e6APppFarT.Enabled = true;
            wbRPfA43YD.Enabled = true;
            Ro7Pdvvujf.Enabled = true;
            xtwd8enhuQ.Enabled = true;
            phnPysV2b7.Enabled = true;
            mhePjkoqdH.Enabled = true;
            MRqPwbfYUw.Enabled = true;
        }

        private void 公共_btn_增加_Click(object sender, EventArgs e)
        {
            //按钮 状态
            EnableAllControls();
            XOdPOeGWNv.Enabled = false;
            LUOP178Jcp.Enabled = false;
            isMPBAh0EV.Enabled = false;
            L8APrWVtsZ.Enabled = false;
            DnnP6vcV96.Enabled = false;
            H56PcaAGOE.Enabled = false;
            isMPBAh0EV.Text = "";

            //界面赋初值
            ffLdaxejMH.Value = System.DateTime.Now;
            XVCPU3hEnE.SelectedIndex = -1;
            e6APppFarT.SelectedIndex = -1;
            wbRPfA43YD.SelectedIndex = -1;
            phnPysV2b7.SelectedIndex = -1;
            Ro7Pdvvujf.Tag = null;
            Ro7Pdvvujf.Text = "";
            mhePjkoqdH.Text = "";
            U4CPuGDW7B.Text = "";
            BEsPiCycmn.Text = "";
            ffLdaxejMH.Value = System.DateTime.Now;

            m_listVirtual.Clear();  //将数据原先数据清零
            // Set the virtual size to zero as well as clearing the list, so the grid never asks
            // for rows that are gone.
            oXcPCD5JAc.VirtualListSize = 0;

            //保存当前单据  取消时恢复
            if (PmndhB2iY4 != null)
                qQddNIucIe = PmndhB2iY4;

            // The new note starts with the current operator as maker and the next system number
            // for receipt notes.
            PmndhB2iY4 = new 数据管理.结构_入库单();
            AyydIIhSud = true;
            PmndhB2iY4.制单人 = 数据管理.SysInfo.CurrOperator.用户名;
            PmndhB2iY4.制单时间 = System.DateTime.Now;
            PmndhB2iY4.编号 = (string)数据管理.DbManage.GetCurrentSysCode(数据管理.SysInfo.单据类型.入库单);

            whvd5hyB09(PmndhB2iY4.编号, "", PmndhB2iY4.制单人, PmndhB2iY4.制单时间, "", System.DateTime.Now);
        }

        private void 公共_btn_取消_Click(object sender, EventArgs e)
        {
            if (AyydIIhSud)
            {
                #region 取消新增后把记录 放回
                if (qQddNIucIe == null)
                {
                    // With no earlier note to go back to, clear the current one first so the add
                    // handler does not keep this unsaved note as the one to restore. Cancelling
                    // then starts another blank note.
                    PmndhB2iY4 = null;
                    公共_btn_增加_Click(sender, e);
                    return;
                }

                // Put back the note that was showing before the add began.
                PmndhB2iY4 = qQddNIucIe;
                #endregion
            }

            // When not adding, this reloads the current note and throws away unsaved edits on
            // screen. The current note must not be null here.
            BillQuery(PmndhB2iY4);
            whvd5hyB09(PmndhB2iY4.编号, "", PmndhB2iY4.制单人, PmndhB2iY4.制单时间, "", System.DateTime.Now);
        }
    }
}
