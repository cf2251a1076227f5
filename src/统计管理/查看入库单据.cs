/*
 * Shows one stock-in bill in a form and lets the user add, edit, save, delete, audit and print it.
 * On load the lookup boxes are filled, then LoadRecord reads the bill by 记录ID and passes it to
 * BillQuery, which copies it into the controls and the detail list. If the bill cannot be read,
 * the form starts a new blank bill instead. 当前单据, 新增中 and m_listVirtual are the shared state:
 * saving copies the controls back into 当前单据 and adds or updates it depending on 新增中, and a
 * successful save or audit reloads it through BillQuery.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace dratalin.统计管理
{
    public partial class 查看入库单据 : Form
    {
        #region 成员
        /// <summary>
        /// Read once by LoadRecord; an ID with no matching bill opens the form on a new blank bill
        /// instead.
        /// </summary>
        private int 记录ID;                     // 要打开的入库单ID
        private 数据管理.结构_入库单 当前单据;  // 当前单据
        /// <summary>
        /// Null means there is no earlier bill to return to on cancel.
        /// </summary>
        private 数据管理.结构_入库单 原单据;    // 新增前的单据，取消时恢复
        /// <summary>
        /// Chooses between 添加_入库单 and 修改_入库单 on save. 公共_btn_增加_Click sets it and BillQuery clears
        /// it, so once a new bill is saved and reloaded, later saves update that bill.
        /// </summary>
        private bool 新增中;                    // 正在新增
        private DateTime 当前制单时间;          // 当前单据的制单时间
        private System.Collections.ArrayList m_listVirtual = new System.Collections.ArrayList();   // 明细，虚拟列表按下标取行

        public 查看入库单据(int id)
        {
            InitializeComponent();
            记录ID = id;
        }

        private void 查看入库单据_Load(object sender, EventArgs e)
        {
            // Must run before LoadRecord, because BillQuery selects the warehouse, department,
            // type and handler by searching the items these boxes already hold.
            单据共用.填充查找框(cboWarehouse, cboDepartment, cboType, cboHandler);
            LoadRecord();
        }

        // 信息框：编号、状态、制单、审核
        private void 显示信息(string 编号, string 状态, string 制单人, DateTime 制单时间, string 审核人, DateTime 审核时间)
        {
            txtNote.Text = 单据共用.信息(编号, 状态, 制单人, 制单时间, 审核人, 审核时间);
        }

        // 明细合计
        private void 显示合计()
        {
            单据共用.合计(m_listVirtual, txtQuantity, txtAmount);
        }

        private void lvItems_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // The list view asks for rows by index. VirtualListSize is set to m_listVirtual.Count
            // after every change to the list, so e.ItemIndex stays within it.
            e.Item = 单据共用.明细行(e.ItemIndex, (数据管理.结构_明细)m_listVirtual[e.ItemIndex]);
        }
        #endregion

        //按记录ID 读取单据   找不到时转为新增
        private void LoadRecord()
        {
            数据管理.结构_入库单 record = new 数据管理.结构_入库单();
            record.ID = 记录ID;

            if (数据管理.DbManage.GetRecord(数据管理.DbManage.DBManage, record))
            {
                BillQuery(record);
                显示信息(当前单据.编号, "", 当前单据.制单人, 当前单据.制单时间, "", System.DateTime.Now);
            }
            else
            {
                // Passing null sender and args works here because the add handler uses neither.
                公共_btn_增加_Click(null, null);
            }
        }

        #region 执行查询功能的  函数 以及相应的指定表格显示的函数

        private void BillQuery(数据管理.结构_入库单 record)
        {
            数据管理.结构_往来单位 partner;
            数据管理.结构_物品 good;

            dtpDate.Value = record.日期;

            cboWarehouse.SelectedIndex = -1;
            cboDepartment.SelectedIndex = -1;
            cboType.SelectedIndex = -1;
            cboHandler.SelectedIndex = -1;

            // 选取仓库
            foreach (数据管理.结构_仓库 仓库 in cboWarehouse.Items)
            {
                // If no warehouse matches, the box stays cleared (above). The same applies to the
                // department, type and handler loops below.
                if (仓库.ID == record.仓库ID)
                {
                    cboWarehouse.SelectedItem = 仓库;
                    break;
                }
            }

            //选取部门
            foreach (数据管理.结构_部门 部门 in cboDepartment.Items)
            {
                if (部门.ID == record.部门ID)
                {
                    cboDepartment.SelectedItem = 部门;
                    break;
                }
            }

            //选取 出入库类型
            foreach (数据管理.结构_出入库类型 类型 in cboType.Items)
            {
                if (类型.ID == record.入库类型ID)
                {
                    cboType.SelectedItem = 类型;
                    break;
                }
            }

            // 选取经手人
            foreach (数据管理.结构_员工 经手人 in cboHandler.Items)
            {
                if (经手人.ID == record.经手人ID)
                {
                    cboHandler.SelectedItem = 经手人;
                    break;
                }
            }

            // 选取供货商
            partner = new 数据管理.结构_往来单位();
            partner.ID = record.供货商ID;
            // If the supplier is not found, the supplier box is cleared.
            if (数据管理.DbManage.DBManage.Get往来单位(partner))
            {
                txtSupplier.Tag = partner;
                txtSupplier.Text = partner.单位名称;
            }
            else
            {
                txtSupplier.Tag = null;
                txtSupplier.Text = "";
            }

            txtBillNo.Text = record.单号;
            txtRemark.Text = record.备注;

            //填充入库明细

            m_listVirtual.Clear();
            // A bill with a null Tag leaves the detail list empty.
            if (record.Tag != null)
            {
                foreach (数据管理.结构_入库明细 details in record.Tag)
                {
                    //查询 添加品名代码规格单位等属性
                    good = new 数据管理.结构_物品();
                    good.ID = details.品名ID;

                    // Detail rows whose goods record cannot be read are skipped. They are not
                    // shown, not counted in the totals, and not part of the list a later save
                    // writes back.
                    if (!数据管理.DbManage.DBManage.Get物品(good))
                        continue;

                    details.Tag = good;
                    m_listVirtual.Add(details);
                }
            }

            // Set only after the list is rebuilt, so the view's size matches the rows it will
            // request.
            lvItems.VirtualListSize = m_listVirtual.Count;
            lvItems.Refresh();

            当前制单时间 = record.制单时间;

            EnableAllControls();
            // Done after every field is filled, so change events raised by the filling itself do
            // not leave Save and Cancel enabled.
            btnSave.Enabled = false;
            btnCancel.Enabled = false;

            if (record.审核人.Length > 0)
            {
                //已审核的单据不允许再修改
                btnDelete.Enabled = false;
                btnSmartEntry.Enabled = false;
                btnDeleteRow.Enabled = false;
                dtpDate.Enabled = false;
                cboWarehouse.Enabled = false;
                cboDepartment.Enabled = false;
                cboType.Enabled = false;
                btnSelectSupplier.Enabled = false;
                cboHandler.Enabled = false;
                txtBillNo.Enabled = false;
                txtSupplier.Enabled = false;
                txtRemark.Enabled = false;
                btnAudit.Text = "";
            }
            else
            {
                btnAudit.Text = "";
            }

            新增中 = false;
            // 当前单据 is the same object as record, so later saves and audits write back into it.
            当前单据 = record;
            显示合计();
        }

        #endregion  执行查询功能的  函数 以及相应的指定表格显示的函数

        //界面控件全部可用
        private void EnableAllControls()
        {
            btnAdd.Enabled = true;
            btnSave.Enabled = true;
            btnDelete.Enabled = true;
            btnCancel.Enabled = true;
            btnAudit.Enabled = true;
            btnPrint.Enabled = true;
            btnQuery.Enabled = true;
            btnQuery2.Enabled = true;
            btnTool9.Enabled = true;
            btnSmartEntry.Enabled = true;
            btnDeleteRow.Enabled = true;
            dtpDate.Enabled = true;
            cboWarehouse.Enabled = true;
            cboDepartment.Enabled = true;
            cboType.Enabled = true;
            txtSupplier.Enabled = true;
            btnSelectSupplier.Enabled = true;
            cboHandler.Enabled = true;
            txtBillNo.Enabled = true;
            txtRemark.Enabled = true;
        }

        private void 公共_btn_增加_Click(object sender, EventArgs e)
        {
            //按钮 状态
            EnableAllControls();
            // Starts with every control enabled, then turns off what cannot apply to an unsaved
            // bill: adding again, deleting, auditing, printing and querying.
            btnAdd.Enabled = false;
            btnDelete.Enabled = false;
            btnAudit.Enabled = false;
            btnPrint.Enabled = false;
            btnQuery.Enabled = false;
            btnQuery2.Enabled = false;
            btnAudit.Text = "";

            //界面赋初值
            dtpDate.Value = System.DateTime.Now;
            cboWarehouse.SelectedIndex = -1;
            cboDepartment.SelectedIndex = -1;
            cboType.SelectedIndex = -1;
            cboHandler.SelectedIndex = -1;
            txtSupplier.Tag = null;
            txtSupplier.Text = "";
            txtBillNo.Text = "";
            txtQuantity.Text = "";
            txtAmount.Text = "";
            txtRemark.Text = "";
            dtpDate.Value = System.DateTime.Now;

            m_listVirtual.Clear();  //将数据原先数据清零
            lvItems.VirtualListSize = 0;

            //保存当前单据  取消时恢复
            if (当前单据 != null)
                原单据 = 当前单据;

            当前单据 = new 数据管理.结构_入库单();
            新增中 = true;
            当前单据.制单人 = 数据管理.SysInfo.CurrOperator.用户名;
            当前单据.制单时间 = System.DateTime.Now;
            // The bill number is fetched as soon as the new bill starts, so it can be shown in the
            // note box right away.
            当前单据.编号 = 数据管理.DbManage.DBManage.Get新单号(数据管理.SysInfo.单据类型.入库单);

            显示信息(当前单据.编号, "", 当前单据.制单人, 当前单据.制单时间, "", System.DateTime.Now);
        }

        private void 公共_btn_取消_Click(object sender, EventArgs e)
        {
            if (新增中)
            {
                #region 取消新增后把记录 放回
                // There is no earlier bill to go back to, for example after opening on a missing
                // ID or after a delete. 当前单据 is cleared first so the add handler does not keep the
                // discarded blank bill as 原单据, and then another blank bill is started.
                if (原单据 == null)
                {
                    当前单据 = null;
                    公共_btn_增加_Click(sender, e);
                    return;
                }

                // Restores the bill shown before Add. BillQuery below reloads the controls from it
                // and clears 新增中.
                当前单据 = 原单据;
                #endregion
            }

            // When an existing bill was being edited, the edits live only in the controls and
            // m_listVirtual until save, so reloading from 当前单据 discards them.
            BillQuery(当前单据);
            显示信息(当前单据.编号, "", 当前单据.制单人, 当前单据.制单时间, "", System.DateTime.Now);
        }

        // 改动任一项后可以保存、取消
        private void 公共_内容_Changed(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
        }

        private void 公共_btn_保存_Click(object sender, EventArgs e)
        {
            当前单据.日期 = dtpDate.Value;
            当前单据.仓库ID = 数据管理.结构_基础资料.取ID(cboWarehouse.SelectedItem);
            当前单据.部门ID = 数据管理.结构_基础资料.取ID(cboDepartment.SelectedItem);
            当前单据.入库类型ID = 数据管理.结构_基础资料.取ID(cboType.SelectedItem);
            当前单据.经手人ID = 数据管理.结构_基础资料.取ID(cboHandler.SelectedItem);
            // Having no supplier chosen is stored as supplier ID 0.
            当前单据.供货商ID = txtSupplier.Tag == null ? 0 : ((数据管理.结构_往来单位)txtSupplier.Tag).ID;
            当前单据.单号 = txtBillNo.Text;
            当前单据.备注 = txtRemark.Text;
            // A copy, not m_listVirtual itself. After a successful save, BillQuery clears
            // m_listVirtual and refills it from this Tag; if both were one list, it would empty
            // the source it is reading.
            当前单据.Tag = new System.Collections.ArrayList(m_listVirtual);
            当前单据.笔数 = m_listVirtual.Count;
            // Called with the same list and boxes as 显示合计, and its return value is stored as the
            // bill's total amount.
            当前单据.总计金额 = 单据共用.合计(m_listVirtual, txtQuantity, txtAmount);

            // On failure nothing is reloaded, so the form keeps the user's edits and 新增中 for
            // another try.
            bool 成功 = 新增中 ? 数据管理.DbManage.DBManage.添加_入库单(当前单据) : 数据管理.DbManage.DBManage.修改_入库单(当前单据);
            if (成功)
                BillQuery(当前单据);
        }

        private void 公共_btn_删除_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // A failed delete leaves the bill and the form as they were.
            if (!数据管理.DbManage.DBManage.删除_入库单(当前单据.ID))
                return;
            // 删掉的单据不再恢复，同取消时没有原单据一样开始一张空白单据
            原单据 = null;
            当前单据 = null;
            公共_btn_增加_Click(sender, e);
        }

        private void 公共_btn_审核_Click(object sender, EventArgs e)
        {
            单据共用.切换审核(当前单据);
            // Reloading only after a successful write lets BillQuery lock or unlock the controls
            // according to the bill's 审核人.
            if (数据管理.DbManage.DBManage.修改_入库单(当前单据))
                BillQuery(当前单据);
        }

        private void btnSmartEntry_Click(object sender, EventArgs e)
        {
            数据管理.结构_入库明细 item = new 数据管理.结构_入库明细();
            // When 录入明细 returns false, the detail list is left unchanged.
            if (!选择对话框.录入明细(item))
                return;
            m_listVirtual.Add(item);
            明细已改();
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            单据共用.删除选中行(lvItems, m_listVirtual);
            明细已改();
        }

        // 明细增删后刷新列表与合计，可以保存
        private void 明细已改()
        {
            // The size is reset before Refresh so the list view does not ask for an index past the
            // end after a row was removed.
            lvItems.VirtualListSize = m_listVirtual.Count;
            lvItems.Refresh();
            显示合计();
            btnSave.Enabled = true;
        }

        // 打印显示的单据：默认打印机，不弹对话框；一页放不下时接着下一页
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string[] 行 = 单据共用.输出行("入库单", "供货商", 当前单据, m_listVirtual, dtpDate, txtBillNo, txtSupplier, cboWarehouse, cboDepartment, cboType, cboHandler, txtRemark, txtQuantity, txtAmount);
            // n is captured by the page handler and never reset, so each PrintPage call continues
            // from the first line the previous page could not fit.
            int n = 0;
            using (PrintDocument doc = new PrintDocument())
            {
                doc.PrintPage += delegate (object o, PrintPageEventArgs p)
                {
                    float 行高 = Font.GetHeight(p.Graphics) * 1.5f;
                    // Example: a margin area 900 units tall with a line height of 30 takes 30
                    // lines per page, so 70 lines print as pages of 30, 30 and 10.
                    for (float y = p.MarginBounds.Top; n < 行.Length && y + 行高 <= p.MarginBounds.Bottom; y += 行高)
                        p.Graphics.DrawString(行[n++], Font, Brushes.Black, p.MarginBounds.Left, y);
                    // Another page is requested only while lines remain. With no lines at all, a
                    // single blank page is printed.
                    p.HasMorePages = n < 行.Length;
                };
                doc.Print();
            }
        }

        private void btnSelectSupplier_Click(object sender, EventArgs e)
        {
            数据管理.结构_往来单位 partner = 选择对话框.选往来单位();
            // A null result leaves the current supplier unchanged.
            if (partner == null)
                return;
            // The partner object goes on Tag because save reads the supplier ID from Tag, not from
            // the text.
            txtSupplier.Tag = partner;
            txtSupplier.Text = partner.单位名称;
        }
    }
}
