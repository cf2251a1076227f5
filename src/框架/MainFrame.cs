/*
 * Main window that queries purchase records and shows them in a virtual list view. On load it sets
 * a default date range and fills the supplier and goods combo boxes. The query button fetches
 * matching records into an ArrayList, fills the quantity and amount totals, and stores the list in
 * m_listVirtual. The list view then builds each row on demand from that list. Editing,
 * double-clicking and deleting all work on records from that list and then rerun the query so the
 * rows and totals stay current.
 */
using DlLib.Utility;
using dratalin.数据管理;
using dratalin.物资管理;
using dratalin.统计管理;
using System;
using System.Collections;
using System.Windows.Forms;
namespace dratalin.框架
{
    public partial class MainFrame : Form
    {
        public MainFrame()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list stays empty until the query button runs; loading only prepares the filter
        /// controls.
        /// </summary>
        private void MainFrame_Load(object sender, EventArgs e)
        {
            初始化查询();
        }

        // 打开最新的入库单，没有时新增
        private void 入库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new 查看入库单据(DbManage.DBManage.Get最新单据ID(SysInfo.单据类型.入库单)).Show(this);
        }

        // 打开最新的出库单，没有时新增
        private void 出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new 查看出库单据(DbManage.DBManage.Get最新单据ID(SysInfo.单据类型.出库单)).Show(this);
        }

        private void 采购登记修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing selected means nothing happens; with several rows selected, only the first
            // is edited.
            if (lsvQuery.SelectedIndices.Count == 0) return;
            // In virtual mode the list view holds no items of its own, so the record is read from
            // m_listVirtual by index.
            结构_采购登记 tmp = (结构_采购登记)m_listVirtual[lsvQuery.SelectedIndices[0]];
            采购登记 p采购 = new 采购登记();
            p采购.Data = tmp;
            if (p采购.ShowDialog() == DialogResult.OK)
            {
                // Requerying makes the rows and totals show the saved change.
                btn查询_Click(sender, e);
            }
        }

        private void lsvQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // On a virtual list the hit item comes from RetrieveVirtualItem, which puts the record
            // in Tag.
            ListViewItem l = lsvQuery.GetItemAt(e.X, e.Y);
            if (l == null) return;
            结构_采购登记 tmp = (结构_采购登记)l.Tag;
            采购登记 p采购登记 = new 采购登记();
            p采购登记.Data = tmp;
            if (p采购登记.ShowDialog() == DialogResult.OK)
            {
                btn查询_Click(sender, e);
            }
        }

        private void 采购登记删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lsvQuery.SelectedIndices.Count == 0) return;
            // One confirmation covers all selected rows, and any answer but Yes cancels.
            if (MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Each selected record is deleted by its ID, and the query reruns once after the loop.
            foreach (int i in lsvQuery.SelectedIndices)
            {
                结构_采购登记 tmp = (结构_采购登记)m_listVirtual[i];
                DbManage.DBManage.SDelGuide(tmp.ID);
            }
            btn查询_Click(sender, e);
        }

        private void btn查询_Click(object sender, EventArgs e)
        {
            string name = "";
            string origin = "";
            DateTime dd = DateTime.MinValue;
            // Index 1 filters by name, 2 by origin and 3 by date. With any other index every
            // filter stays empty or MinValue. With index 3, blank or unparsable text also leaves
            // the date at MinValue.
            switch (cbo查询方式.SelectedIndex)
            {
                case 1:
                    name = txt查询内容.Text.Trim();
                    break;
                case 2:
                    origin = txt查询内容.Text.Trim();
                    break;
                case 3:
                    lsvQuery.VirtualListSize = 0;
                    string text = txt查询内容.Text.Trim();
                    DateTime result;
                    if (text.Length != 0 && DateTime.TryParse(text, out result))
                    {
                        dd = result;
                    }
                    break;
            }

            ArrayList a = new ArrayList();
            // The size is zeroed first so the view shows no rows while the new list is built.
            lsvQuery.VirtualListSize = 0;
            DbManage.DBManage.SQueryPurchases(name, origin, dd, a);

            double sumQuantity = 0.0;
            double sumAmount = 0.0;

            foreach (结构_采购登记 tmp in a)
            {
                sumQuantity = sumQuantity + tmp.数量;
                // The amount is quantity times unit price, summed. For example, 3 at 1.5 and 2 at
                // 4 give quantity 5 and amount 12.5.
                sumAmount = sumAmount + tmp.数量 * tmp.单价;
            }

            txt数量合计.Text = sumQuantity.ToString("");
            txt金额合计.Text = sumAmount.ToString("");

            // The list is replaced before the size is set, so row requests index the new list.
            m_listVirtual = a;
            lsvQuery.VirtualListSize = a.Count;
            lsvQuery.Refresh();
        }

        private void lsvQuery_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            结构_采购登记 tmp = (结构_采购登记)m_listVirtual[e.ItemIndex];
            // The first column is a 1-based row number, and each even row number gets the
            // alternate background.
            e.Item = new ListViewItem((e.ItemIndex + 1).ToString(""));
            e.Item.SubItems.Add(tmp.日期.ToString("yyyy-MM-dd"));
            e.Item.SubItems.Add(tmp.品名);
            e.Item.SubItems.Add(tmp.产地);
            e.Item.SubItems.Add(tmp.单位);
            e.Item.SubItems.Add((tmp.数量).ToString(""));
            e.Item.SubItems.Add((tmp.单价).ToString(""));
            e.Item.SubItems.Add((tmp.数量 * tmp.单价).ToString(""));
            e.Item.SubItems.Add(tmp.备注);
            // Tag keeps the record so the double-click handler can open it.
            e.Item.Tag = tmp;
            if (((e.ItemIndex + 1) % 2) == 0)
                e.Item.BackColor = PublicFunc.ColorAlternate;
        }

        private void 初始化查询()
        {
            // The default range covers the last seven days up to today, date part only.
            dtp开始日期.Value = DateTime.Now.Date.AddDays(-7.0);
            dtp结束日期.Value = DateTime.Now.Date;
            ArrayList arrayList = new ArrayList();
            DbManage.DBManage.SGetSuppliers(arrayList);
            cbo供应商.Items.Clear();
            // A blank entry is added first and selected, so no supplier is chosen at start.
            cbo供应商.Items.Add("");
            cbo供应商.SelectedIndex = 0;
            foreach (结构_供应商 result in arrayList)
            {
                cbo供应商.Items.Add(result);
            }
            // The same list is cleared and reused for goods.
            arrayList.Clear();
            DbManage.DBManage.SGetGoods(arrayList);
            cbo物资.Items.Clear();
            cbo物资.Items.Add("");
            cbo物资.SelectedIndex = 0;
            foreach (结构_物资 result in arrayList)
            {
                cbo物资.Items.Add(result);
            }
            abDwV9V8Ts.Text = "";
            KWYwmEoDIJ.Text = "";
        }
    }
}
