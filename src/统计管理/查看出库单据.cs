/*
 * Shows one stock-out slip in a form, lets the user edit, add, delete and audit it and its lines,
 * and exports it to PDF. Load fetches the slip by the ID given to the constructor and passes it to
 * Fill, which copies it into the controls, loads its lines into m_listVirtual, enables controls by
 * audit state and keeps a clone in 当前单据. The New, Cancel, Save, Delete and Audit handlers move
 * between a blank slip and a stored one through 当前单据, 原单据 and 新增中, and each successful store ends
 * in Fill. The list view is virtual: its size must follow m_listVirtual.Count, which
 * RetrieveVirtualItem indexes directly.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using dratalin.数据管理;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace dratalin.统计管理
{
    /// <summary>
    /// 出库单明细窗体
    /// </summary>
    public partial class 查看出库单据 : Form
    {
        #region 成员
        private int 记录ID;                     // 要打开的出库单ID
        private 数据管理.结构_出库单 当前单据;  // 当前单据
        /// <summary>
        /// Set only by NewButton_Click when a slip was shown, and cleared by delete; when it is
        /// null, cancelling a new slip starts another blank one.
        /// </summary>
        private 数据管理.结构_出库单 原单据;    // 新增前的单据，取消时恢复
        /// <summary>
        /// Decides whether Save adds or updates and whether Cancel restores 原单据; Fill sets it false
        /// and NewButton_Click sets it true.
        /// </summary>
        private bool 新增中;                    // 正在新增
        private DateTime 当前制单时间;          // 当前单据的制单时间
        /// <summary>
        /// The list view reads rows from here by index, so its count and
        /// listViewBills.VirtualListSize must agree after every change.
        /// </summary>
        private ArrayList m_listVirtual = new ArrayList();   // 明细，虚拟列表按下标取行

        public 查看出库单据(int id)
        {
            InitializeComponent();
            // Only stored here; Load reads it once, when the form first loads.
            记录ID = id;
        }

        /// <summary>
        /// 填好查找框后显示该出库单；找不到时转为新增。
        /// </summary>
        private void 查看出库单据_Load(object sender, System.EventArgs e)
        {
            // The lookup boxes must be filled before Fill, because Fill selects items by matching
            // IDs against what the boxes already contain.
            单据共用.填充查找框(this.comboBoxWarehouse, this.comboBoxDepartment, this.comboBoxType, this.comboBoxSalesman);
            数据管理.结构_出库单 record = new 数据管理.结构_出库单();
            record.ID = this.记录ID;
            // A failed lookup, such as an ID with no stored slip, turns the form into a new-slip
            // form instead of showing an empty one.
            if (!dratalin.数据管理.DbManage.DBManage.Get出库单(record))
            {
                this.NewButton_Click(sender, e);
                return;
            }
            this.Fill(record);
            // Fill has already set 当前单据 to a clone of record, so the info box reads from that
            // copy.
            显示信息(this.当前单据.编号, eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43498), this.当前单据.制单人, this.当前单据.制单时间, "", DateTime.Now);
        }

        // 信息框：编号、状态、制单、审核
        private void 显示信息(string 编号, string 状态, string 制单人, DateTime 制单时间, string 审核人, DateTime 审核时间)
        {
            this.textBoxInfo.Text = 单据共用.信息(编号, 状态, 制单人, 制单时间, 审核人, 审核时间);
        }

        // 明细合计
        private void 显示合计()
        {
            单据共用.合计(this.m_listVirtual, this.textBoxQuantity, this.textBoxAmount);
        }

        /// <summary>
        /// Called by the list view for each row it draws; e.ItemIndex runs from 0 to
        /// VirtualListSize-1, which is why the size is reset from m_listVirtual.Count whenever
        /// lines change.
        /// </summary>
        private void listViewBills_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            e.Item = 单据共用.明细行(e.ItemIndex, (数据管理.结构_明细)this.m_listVirtual[e.ItemIndex]);
        }
        #endregion

        #region 添加代码
        /// <summary>
        /// Copies a stored slip into the controls and resets the form to a saved, unchanged state;
        /// Load, Cancel, Save and Audit all end here.
        /// </summary>
        private void Fill(数据管理.结构_出库单 record)
        {
            this.dateTimePickerDate.Value = record.日期;

            // Each lookup box is matched by ID against its loaded items. If no item matches, the
            // box stays empty: all four are cleared first.
            this.comboBoxWarehouse.SelectedIndex = -1;
            this.comboBoxDepartment.SelectedIndex = -1;
            this.comboBoxType.SelectedIndex = -1;
            this.comboBoxSalesman.SelectedIndex = -1;
            // Example: if record.仓库ID is 5 and no warehouse item has ID 5, the loop ends without a
            // match and the box stays at index -1.
            foreach (数据管理.结构_仓库 仓库 in this.comboBoxWarehouse.Items)
            {
                if (仓库.ID == record.仓库ID)
                {
                    this.comboBoxWarehouse.SelectedItem = 仓库;
                    break;
                }
            }
            foreach (数据管理.结构_部门 部门 in this.comboBoxDepartment.Items)
            {
                if (部门.ID == record.部门ID)
                {
                    this.comboBoxDepartment.SelectedItem = 部门;
                    break;
                }
            }
            foreach (数据管理.结构_出入库类型 类型 in this.comboBoxType.Items)
            {
                if (类型.ID == record.出库类型ID)
                {
                    this.comboBoxType.SelectedItem = 类型;
                    break;
                }
            }
            foreach (数据管理.结构_员工 经手人 in this.comboBoxSalesman.Items)
            {
                if (经手人.ID == record.经手人ID)
                {
                    this.comboBoxSalesman.SelectedItem = 经手人;
                    break;
                }
            }

            // The customer is looked up by ID. If the lookup fails, the customer box is cleared.
            数据管理.结构_往来单位 partner = new 数据管理.结构_往来单位();
            partner.ID = record.客户ID;
            if (dratalin.数据管理.DbManage.DBManage.Get往来单位(partner))
            {
                // Save takes 客户ID from this Tag, not from the text, and writes 0 when the Tag is
                // null.
                this.textBoxCustomer.Tag = partner;
                this.textBoxCustomer.Text = partner.单位名称;
            }
            else
            {
                this.textBoxCustomer.Tag = null;
                this.textBoxCustomer.Text = "";
            }
            this.textBoxBillNo.Text = record.单号;
            this.textBoxRemark.Text = record.备注;

            // Lines whose item cannot be found are skipped, so the shown list and its totals can
            // have fewer lines than the stored slip, and a later Save stores only the shown lines.
            this.m_listVirtual.Clear();
            if (record.Tag != null)
            {
                foreach (数据管理.结构_出库明细 item in record.Tag)
                {
                    数据管理.结构_物品 good = new 数据管理.结构_物品();
                    good.ID = item.品名ID;
                    if (false == dratalin.数据管理.DbManage.DBManage.Get物品(good))
                    {
                        continue;
                    }
                    item.Tag = good;
                    this.m_listVirtual.Add(item);
                }
            }
            // The size is set before Refresh so the list view never asks RetrieveVirtualItem for
            // an index past the end of m_listVirtual.
            this.listViewBills.VirtualListSize = this.m_listVirtual.Count;
            this.listViewBills.Refresh();

            this.当前制单时间 = record.制单时间;
            // EnableControls turns everything on and the lines after turn off what this state
            // forbids; save and cancel stay off until Field_Changed or LinesChanged turns them on.
            this.EnableControls();
            this.buttonSave.Enabled = false;
            this.buttonCancel.Enabled = false;
            // An empty 审核人 means the slip is unaudited and stays editable; otherwise delete, the
            // line buttons and every header field are locked, while the audit button stays on so
            // the audit can be undone.
            if (record.审核人.Length <= 0)
            {
                this.buttonAudit.Text = eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43514);
            }
            else
            {
                this.buttonDelete.Enabled = false;
                this.buttonAddLine.Enabled = false;
                this.buttonDeleteLine.Enabled = false;
                this.dateTimePickerDate.Enabled = false;
                this.comboBoxWarehouse.Enabled = false;
                this.comboBoxDepartment.Enabled = false;
                this.comboBoxType.Enabled = false;
                this.buttonSelectCustomer.Enabled = false;
                this.comboBoxSalesman.Enabled = false;
                this.textBoxBillNo.Enabled = false;
                this.textBoxCustomer.Enabled = false;
                this.textBoxRemark.Enabled = false;
                this.buttonAudit.Text = eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43506);
            }
            this.新增中 = false;
            // 当前单据 gets a clone rather than record itself; Save later writes the form's values
            // into this copy.
            this.当前单据 = (数据管理.结构_出库单)record.Clone();
            显示合计();
        }
        #endregion
        #region 自动代码
        /// <summary>
        /// Callers first enable everything here, then disable what their state forbids.
        /// </summary>
        private void EnableControls()
        {
            this.buttonAdd.Enabled = true;
            this.buttonSave.Enabled = true;
            this.buttonDelete.Enabled = true;
            this.buttonCancel.Enabled = true;
            this.buttonAudit.Enabled = true;
            this.button2.Enabled = true;
            this.buttonSearch.Enabled = true;
            this.buttonSearchNo.Enabled = true;
            this.button1.Enabled = true;
            this.buttonAddLine.Enabled = true;
            this.buttonDeleteLine.Enabled = true;
            this.dateTimePickerDate.Enabled = true;
            this.comboBoxWarehouse.Enabled = true;
            this.comboBoxDepartment.Enabled = true;
            this.comboBoxType.Enabled = true;
            this.textBoxCustomer.Enabled = true;
            this.buttonSelectCustomer.Enabled = true;
            this.comboBoxSalesman.Enabled = true;
            this.textBoxBillNo.Enabled = true;
            this.textBoxRemark.Enabled = true;
        }

        /// <summary>
        /// Starts a blank slip. The slip that was shown is kept in 原单据 so Cancel can return
        /// to it.
        /// </summary>
        private void NewButton_Click(object sender, System.EventArgs e)
        {
            this.EnableControls();
            // While a new slip is open, add, delete, audit, search and button2 stay off until Save
            // or Cancel reaches Fill, which turns them back on.
            this.buttonAdd.Enabled = false;
            this.buttonDelete.Enabled = false;
            this.buttonAudit.Enabled = false;
            this.button2.Enabled = false;
            this.buttonSearch.Enabled = false;
            this.buttonSearchNo.Enabled = false;
            this.buttonAudit.Text = eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43514);

            this.dateTimePickerDate.Value = DateTime.Now;
            this.comboBoxWarehouse.SelectedIndex = -1;
            this.comboBoxDepartment.SelectedIndex = -1;
            this.comboBoxType.SelectedIndex = -1;
            this.comboBoxSalesman.SelectedIndex = -1;
            this.textBoxCustomer.Tag = null;
            this.textBoxCustomer.Text = "";
            this.textBoxBillNo.Text = "";
            this.textBoxRemark.Text = "";
            this.textBoxQuantity.Text = "";
            this.textBoxAmount.Text = "";
            this.dateTimePickerDate.Value = DateTime.Now;
            this.m_listVirtual.Clear();
            this.listViewBills.VirtualListSize = 0;

            // When 当前单据 is null, after a delete or a cancel with nothing remembered, 原单据 is left
            // as it is, and those paths have already set it to null.
            if (this.当前单据 != null)
            {
                this.原单据 = this.当前单据;
            }
            this.当前单据 = new 数据管理.结构_出库单();
            this.新增中 = true;
            this.当前单据.制单人 = dratalin.数据管理.SysInfo.CurrOperator.用户名;
            this.当前单据.制单时间 = DateTime.Now;
            this.当前单据.编号 = dratalin.数据管理.DbManage.DBManage.Get新单号(dratalin.数据管理.SysInfo.单据类型.出库单);
            显示信息(this.当前单据.编号, eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43522), this.当前单据.制单人, this.当前单据.制单时间, "", DateTime.Now);
        }

        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            // When not adding, Fill reloads from 当前单据, which holds the values last filled or
            // saved, so unsaved edits in the controls are dropped.
            if (this.新增中)
            {
                if (this.原单据 == null)
                {
                    // Clearing 当前单据 first keeps NewButton_Click from copying the abandoned blank
                    // slip into 原单据.
                    this.当前单据 = null;
                    this.NewButton_Click(sender, e);
                    return;
                }
                this.当前单据 = this.原单据;
            }
            this.Fill(this.当前单据);
            显示信息(this.当前单据.编号, eMT231BwJyxrsYbFV5.rWUhL3PUweu3ERPhXv.H3SOcwAdAg(43498), this.当前单据.制单人, this.当前单据.制单时间, "", DateTime.Now);
        }

        /// <summary>
        /// Any edit turns save and cancel on.
        /// </summary>
        private void Field_Changed(object sender, System.EventArgs e)
        {
            this.buttonSave.Enabled = true;
            this.buttonCancel.Enabled = true;
        }

        /// <summary>
        /// Stores the fields and lines: a new slip is added, a shown one updated; then shows it.
        /// </summary>
        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            this.当前单据.日期 = this.dateTimePickerDate.Value;
            this.当前单据.仓库ID = 数据管理.结构_基础资料.取ID(this.comboBoxWarehouse.SelectedItem);
            this.当前单据.部门ID = 数据管理.结构_基础资料.取ID(this.comboBoxDepartment.SelectedItem);
            this.当前单据.出库类型ID = 数据管理.结构_基础资料.取ID(this.comboBoxType.SelectedItem);
            this.当前单据.经手人ID = 数据管理.结构_基础资料.取ID(this.comboBoxSalesman.SelectedItem);
            this.当前单据.客户ID = this.textBoxCustomer.Tag == null ? 0 : ((数据管理.结构_往来单位)this.textBoxCustomer.Tag).ID;
            this.当前单据.单号 = this.textBoxBillNo.Text;
            this.当前单据.备注 = this.textBoxRemark.Text;
            // new ArrayList copies the element references, so adding or removing lines in the form
            // afterwards does not change the list held by 当前单据, though the line objects themselves
            // are shared.
            this.当前单据.Tag = new ArrayList(this.m_listVirtual);
            this.当前单据.笔数 = this.m_listVirtual.Count;
            // 合计 both writes the totals boxes and returns the amount stored here.
            this.当前单据.总计金额 = 单据共用.合计(this.m_listVirtual, this.textBoxQuantity, this.textBoxAmount);

            // On failure nothing is refilled: the form keeps the edits and 新增中 keeps its value, so
            // the same add or update runs again on the next save.
            bool ok = this.新增中 ? DbManage.DBManage.添加_出库单(this.当前单据) : DbManage.DBManage.修改_出库单(this.当前单据);
            if (ok)
                this.Fill(this.当前单据);
        }

        /// <summary>
        /// Deletes the slip after asking, then starts a blank one, as Cancel does with nothing remembered.
        /// </summary>
        private void DeleteButton_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // If the delete fails, the slip stays shown unchanged.
            if (!DbManage.DBManage.删除_出库单(this.当前单据.ID))
                return;
            // Clearing both means the next blank slip has nothing to cancel back to.
            this.原单据 = null;
            this.当前单据 = null;
            this.NewButton_Click(sender, e);
        }

        /// <summary>
        /// Audits an unaudited slip or undoes the audit, stores it and shows it.
        /// </summary>
        private void AuditButton_Click(object sender, System.EventArgs e)
        {
            // The audit state is toggled on 当前单据 before storing; if storing fails, Fill is not
            // called, so the buttons and locks keep showing the previous state.
            单据共用.切换审核(this.当前单据);
            if (DbManage.DBManage.修改_出库单(this.当前单据))
                this.Fill(this.当前单据);
        }

        private void AddLineButton_Click(object sender, System.EventArgs e)
        {
            数据管理.结构_出库明细 item = new 数据管理.结构_出库明细();
            // A false return adds nothing and leaves the list and totals as they were.
            if (!选择对话框.录入明细(item))
                return;
            this.m_listVirtual.Add(item);
            this.LinesChanged();
        }

        private void DeleteLineButton_Click(object sender, System.EventArgs e)
        {
            // LinesChanged then shrinks VirtualListSize to the new count and redraws.
            单据共用.删除选中行(this.listViewBills, this.m_listVirtual);
            this.LinesChanged();
        }

        // After a line is added or removed: redraw the list and totals, and turn save on.
        private void LinesChanged()
        {
            // Must come before Refresh, for the same reason as in Fill.
            this.listViewBills.VirtualListSize = this.m_listVirtual.Count;
            this.listViewBills.Refresh();
            显示合计();
            this.buttonSave.Enabled = true;
        }

        private void SelectCustomerButton_Click(object sender, System.EventArgs e)
        {
            数据管理.结构_往来单位 partner = 选择对话框.选往来单位();
            // A null result leaves the current customer and its Tag in place.
            if (partner == null)
                return;
            this.textBoxCustomer.Tag = partner;
            this.textBoxCustomer.Text = partner.单位名称;
        }

        /// <summary>
        /// 双击某行：把显示的出库单导出为 编号.pdf，放在程序目录下（Data.mdb 旁），替换同名的旧文件。
        /// </summary>
        private void listViewBills_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 双击空白处没有行，不导出
            if (this.listViewBills.GetItemAt(e.X, e.Y) == null)
                return;
            // The clicked row only triggers the export; 输出行 builds every text line of the document
            // from the slip, its lines and the form's controls.
            string[] 行 = 单据共用.输出行("出库单", "客户", this.当前单据, this.m_listVirtual, this.dateTimePickerDate, this.textBoxBillNo, this.textBoxCustomer,
                this.comboBoxWarehouse, this.comboBoxDepartment, this.comboBoxType, this.comboBoxSalesman, this.textBoxRemark, this.textBoxQuantity, this.textBoxAmount);
            // The resolver is global to the process, so it is set on the first export and reused
            // after that.
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new 单据字体();
            XFont font = new XFont("宋体", 10);
            // Each page draws up to 45 lines, 16 points apart from y=60 at x=50. Example: 100
            // lines give pages starting at i=0, 45 and 90, holding 45, 45 and 10 lines; the 45th
            // line on a page sits at y=60+44*16=764.
            const int 每页行数 = 45;
            using (PdfDocument doc = new PdfDocument())
            {
                // Each page's graphics object is disposed before the next page is added, so
                // drawing always goes to the page just created.
                for (int i = 0; i < 行.Length; i += 每页行数)
                    using (XGraphics gfx = XGraphics.FromPdfPage(doc.AddPage()))
                        for (int j = i; j < 行.Length && j < i + 每页行数; j++)
                            gfx.DrawString(行[j], font, XBrushes.Black, 50, 60 + (j - i) * 16);
                doc.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, this.当前单据.编号 + ".pdf"));
            }
        }
        #endregion
    }
}
