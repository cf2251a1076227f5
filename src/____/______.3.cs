using System;
using System.Collections;
using System.Windows.Forms;
using dratalin.数据管理;

namespace dratalin.统计管理
{
    /// <summary>
    /// 出库单明细窗体
    /// </summary>
    public partial class 查看出库单据 : Form
    {

        #region 添加代码
        /// <summary>
        /// Loads an outbound slip into the form. It also stores a clone as the current slip and
        /// clears the new-slip flag, so Cancel can reload this state.
        /// </summary>
        private void Fill(数据管理.结构_出库单 a)
        {
            this.a2PBT243gm.Value = a.日期;

            // Each lookup box is matched by ID against its loaded items. If no item matches, the
            // box keeps whatever was selected before.
            foreach (数据管理.结构_仓库 X in this.KHuBIwKpjJ.Items)
            {
                if (X.ID == a.仓库ID)
                {
                    this.KHuBIwKpjJ.SelectedItem = X;
                    break;
                }
            }
            foreach (数据管理.结构_部门 h in this.dwiBhSZFfD.Items)
            {
                if (h.ID == a.部门ID)
                {
                    this.dwiBhSZFfD.SelectedItem = h;
                    break;
                }
            }
            foreach (数据管理.结构_出入库类型 h in this.QlgBDNkW2Y.Items)
            {
                if (h.ID == a.出库类型ID)
                {
                    this.QlgBDNkW2Y.SelectedItem = h;
                    break;
                }
            }
            foreach (数据管理.结构_员工 h in this.xxuBApXUt3.Items)
            {
                if (h.ID == a.经手人ID)
                {
                    this.xxuBApXUt3.SelectedItem = h;
                    break;
                }
            }

            // The customer is looked up by ID. If the lookup fails, the customer box keeps its
            // previous Tag and Text.
            数据管理.结构_往来单位 i = new 数据管理.结构_往来单位();
            i.ID = a.客户ID;
            if (dratalin.数据管理.DbManage.DBManage.Get往来单位(i))
            {
                this.JNmB8Cv6jB.Tag = i;
                this.JNmB8Cv6jB.Text = i.单位名称;
            }
            this.jp3B9WIQvA.Text = a.单号;
            this.lhyBL4AE66.Text = a.备注;

            this.m_listVirtual.Clear();
            // Tag holds the slip's item lines as an ArrayList. Lines whose product can no longer
            // be loaded are dropped from the list shown.
            if (a.Tag != null)
            {
                foreach (数据管理.结构_出库明细 item in (System.Collections.ArrayList)a.Tag)
                {
                    数据管理.结构_物品 hu = new 数据管理.结构_物品();
                    hu.ID = item.品名ID;
                    if (false == dratalin.数据管理.DbManage.DBManage.Get物品(hu))
                    {
                        continue;
                    }
                    item.Tag = hu;
                    this.m_listVirtual.Add(item);
                }
            }
            // The virtual list view must get its size from m_listVirtual after the list is
            // rebuilt, or it would ask for rows that no longer exist.
            this.jDbcUi73uF.VirtualListSize = this.m_listVirtual.Count;
            this.jDbcUi73uF.Refresh();

            this.Mjrc5b9y0d = a.制单时间;
            // Everything is enabled first, then some controls are switched off depending on audit
            // state, so no state left over from an earlier slip remains.
            this.EnableControls();
            this.nOEcfinadc.Enabled = false;
            this.hTMBz6p367.Enabled = false;
            // An empty auditor name means the slip is not audited. A non-empty name locks every
            // editing control.
            if (a.审核人.Length <= 0)
            {
                this.JvgBvcJMKR.Text = eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43514);
            }
            else
            {
                this.DBrcygvlFn.Enabled = false;
                this.iHmcpApPdQ.Enabled = false;
                this.hB1cMlEPvx.Enabled = false;
                this.a2PBT243gm.Enabled = false;
                this.KHuBIwKpjJ.Enabled = false;
                this.dwiBhSZFfD.Enabled = false;
                this.QlgBDNkW2Y.Enabled = false;
                this.VKdB4Gmybv.Enabled = false;
                this.xxuBApXUt3.Enabled = false;
                this.jp3B9WIQvA.Enabled = false;
                this.JNmB8Cv6jB.Enabled = false;
                this.lhyBL4AE66.Enabled = false;
                this.JvgBvcJMKR.Text = eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43506);
            }
            this.liJcoG9sOk = false;
            // A clone is stored so later edits in the form do not change the caller's object.
            this.g5Ec7XiJWg = (数据管理.结构_出库单)a.Clone();
            gHuBVtvwx9();
        }
        #endregion
        #region 自动代码
        private void EnableControls()
        {
            this.Vy2cqs7tWN.Enabled = true;
            this.nOEcfinadc.Enabled = true;
            this.DBrcygvlFn.Enabled = true;
            this.hTMBz6p367.Enabled = true;
            this.JvgBvcJMKR.Enabled = true;
            this.xl5B2EYKqW.Enabled = true;
            this.nWaB0AHyY3.Enabled = true;
            this.XMhBKM5TP6.Enabled = true;
            this.UlQBa8I7HI.Enabled = true;
            this.iHmcpApPdQ.Enabled = true;
            this.hB1cMlEPvx.Enabled = true;
            this.a2PBT243gm.Enabled = true;
            this.KHuBIwKpjJ.Enabled = true;
            this.dwiBhSZFfD.Enabled = true;
            this.QlgBDNkW2Y.Enabled = true;
            this.JNmB8Cv6jB.Enabled = true;
            this.VKdB4Gmybv.Enabled = true;
            this.xxuBApXUt3.Enabled = true;
            this.jp3B9WIQvA.Enabled = true;
            this.lhyBL4AE66.Enabled = true;
        }

        /// <summary>
        /// Starts a blank slip. The slip that was shown is kept in aJicCn1DNH so Cancel can return
        /// to it.
        /// </summary>
        private void NewButton_Click(object e, System.EventArgs g)
        {
            this.EnableControls();
            this.Vy2cqs7tWN.Enabled = false;
            this.DBrcygvlFn.Enabled = false;
            this.JvgBvcJMKR.Enabled = false;
            this.xl5B2EYKqW.Enabled = false;
            this.nWaB0AHyY3.Enabled = false;
            this.XMhBKM5TP6.Enabled = false;
            this.JvgBvcJMKR.Text = eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43514);

            this.a2PBT243gm.Value = DateTime.Now;
            this.KHuBIwKpjJ.SelectedIndex = -1;
            this.dwiBhSZFfD.SelectedIndex = -1;
            this.QlgBDNkW2Y.SelectedIndex = -1;
            this.xxuBApXUt3.SelectedIndex = -1;
            this.JNmB8Cv6jB.Tag = null;
            this.JNmB8Cv6jB.Text = "";
            this.jp3B9WIQvA.Text = "";
            this.gfScOHNh2A.Text = "";
            this.oGqc1Vw1Ip.Text = "";
            this.a2PBT243gm.Value = DateTime.Now;
            this.m_listVirtual.Clear();
            this.jDbcUi73uF.VirtualListSize = 0;

            // The previous slip is remembered only when there was one, so an earlier saved one is
            // not overwritten with null.
            if (this.g5Ec7XiJWg != null)
            {
                this.aJicCn1DNH = this.g5Ec7XiJWg;
            }
            this.g5Ec7XiJWg = new 数据管理.结构_出库单();
            this.liJcoG9sOk = true;
            this.g5Ec7XiJWg.制单人 = dratalin.数据管理.SysInfo.CurrOperator.用户名;
            this.g5Ec7XiJWg.制单时间 = DateTime.Now;
            // The slip number is taken from the database now, when the new slip is created, not
            // when it is saved.
            this.g5Ec7XiJWg.编号 = dratalin.数据管理.DbManage.DBManage.Get新单号(dratalin.数据管理.SysInfo.单据类型.出库单);
            KBlBdJ4Oav(this.g5Ec7XiJWg.编号, eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43522), this.g5Ec7XiJWg.制单人, this.g5Ec7XiJWg.制单时间, "", DateTime.Now);
        }

        /// <summary>
        /// While a new slip is pending, Cancel reverts to the remembered slip. If there is none, it
        /// starts a fresh blank slip instead. Otherwise it reloads the current slip, dropping
        /// unsaved edits.
        /// </summary>
        private void CancelButton_Click(object e, System.EventArgs g)
        {
            if (this.liJcoG9sOk)
            {
                if (this.aJicCn1DNH == null)
                {
                    // The current slip is cleared first so NewButton_Click does not keep the
                    // unsaved new slip as the previous one.
                    this.g5Ec7XiJWg = null;
                    this.NewButton_Click(e, g);
                    return;
                }
                this.g5Ec7XiJWg = this.aJicCn1DNH;
            }
            this.Fill(this.g5Ec7XiJWg);
            KBlBdJ4Oav(this.g5Ec7XiJWg.编号, eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43498), this.g5Ec7XiJWg.制单人, this.g5Ec7XiJWg.制单时间, "", DateTime.Now);
        }
        #endregion
    }
}
