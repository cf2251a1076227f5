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

        private void MainFrame_Load(object e, EventArgs g)
        {
            初始化查询();
        }

        // 打开最新的入库单，没有时新增
        private void 入库单ToolStripMenuItem_Click(object e, EventArgs g)
        {
            new 查看入库单据(DbManage.DBManage.Get最新单据ID(SysInfo.单据类型.入库单)).Show(this);
        }

        // 打开最新的出库单，没有时新增
        private void 出库单ToolStripMenuItem_Click(object e, EventArgs g)
        {
            new 查看出库单据(DbManage.DBManage.Get最新单据ID(SysInfo.单据类型.出库单)).Show(this);
        }

        private void 采购登记修改ToolStripMenuItem_Click(object e, EventArgs g)
        {
            if (fktpVK45XJ.SelectedIndices.Count == 0) return;
            结构_采购登记 tmp = (结构_采购登记)m_listVirtual[fktpVK45XJ.SelectedIndices[0]];
            采购登记 p采购 = new 采购登记();
            p采购.Data = tmp;
            if (p采购.ShowDialog() == DialogResult.OK)
            {
                btn查询_Click(e, g);
            }
        }

        private void lsvQuery_MouseDoubleClick(object e, MouseEventArgs g)
        {
            // Clicking empty space returns no item, so nothing opens.
            ListViewItem l = fktpVK45XJ.GetItemAt(g.X, g.Y);
            if (l == null) return;
            结构_采购登记 tmp = (结构_采购登记)l.Tag;
            采购登记 p采购登记 = new 采购登记();
            p采购登记.Data = tmp;
            if (p采购登记.ShowDialog() == DialogResult.OK)
            {
                btn查询_Click(e, g);
            }
        }

        private void 采购登记删除ToolStripMenuItem_Click(object e, EventArgs g)
        {
            if (fktpVK45XJ.SelectedIndices.Count == 0) return;
            if (MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Indices are read from m_listVirtual, not from item tags, since a virtual list
            // creates items only on demand. The list is refreshed once after all deletes.
            foreach (int i in fktpVK45XJ.SelectedIndices)
            {
                结构_采购登记 tmp = (结构_采购登记)m_listVirtual[i];
                DbManage.DBManage.SDelGuide(tmp.ID);
            }
            btn查询_Click(e, g);
        }

        private void btn查询_Click(object e, EventArgs g)
        {
            string name = "";
            string origin = "";
            DateTime dd = DateTime.MinValue;
            switch (PB5pkPb08P.SelectedIndex)
            {
                case 1:
                    name = mXDpR5FZXJ.Text.Trim();
                    break;
                case 2:
                    origin = mXDpR5FZXJ.Text.Trim();
                    break;
                case 3:
                    fktpVK45XJ.VirtualListSize = 0;
                    string text = mXDpR5FZXJ.Text.Trim();
                    DateTime result;
                    // An empty or unparsable date leaves dd at DateTime.MinValue, which is passed
                    // to the query unchanged.
                    if (text.Length != 0 && DateTime.TryParse(text, out result))
                    {
                        dd = result;
                    }
                    break;
            }

            ArrayList a = new ArrayList();
            // Emptying the virtual list before the query stops redraws from asking for rows while
            // m_listVirtual still holds the previous results.
            fktpVK45XJ.VirtualListSize = 0;
            DbManage.DBManage.SQueryPurchases(name, origin, dd, a);

            double sumQuantity = 0.0;
            double sumAmount = 0.0;

            foreach (结构_采购登记 tmp in a)
            {
                sumQuantity = sumQuantity + tmp.数量;
                // The amount total sums quantity times unit price per row, e.g. 3 × 2.5 plus 4 ×
                // 1.0 gives 11.5, matching the row amount column.
                sumAmount = sumAmount + tmp.数量 * tmp.单价;
            }

            i6KjqNQCpW.Text = sumQuantity.ToString("");
            As7jyQQBpi.Text = sumAmount.ToString("");

            m_listVirtual = a;
            // The list is virtual: its size is set only after m_listVirtual holds the new results,
            // because RetrieveVirtualItem indexes that list and would read past it if the size
            // came first.
            fktpVK45XJ.VirtualListSize = a.Count;
            fktpVK45XJ.Refresh();
        }

        private void lsvQuery_RetrieveVirtualItem(object e, RetrieveVirtualItemEventArgs g)
        {
            结构_采购登记 tmp = (结构_采购登记)m_listVirtual[g.ItemIndex];
            g.Item = new ListViewItem((g.ItemIndex + 1).ToString(""));
            g.Item.SubItems.Add(tmp.日期.ToString("yyyy-MM-dd"));
            g.Item.SubItems.Add(tmp.品名);
            g.Item.SubItems.Add(tmp.产地);
            g.Item.SubItems.Add(tmp.单位);
            g.Item.SubItems.Add((tmp.数量).ToString(""));
            g.Item.SubItems.Add((tmp.单价).ToString(""));
            g.Item.SubItems.Add((tmp.数量 * tmp.单价).ToString(""));
            g.Item.SubItems.Add(tmp.备注);
            g.Item.Tag = tmp;
            // Every second row, counting from 1, gets the alternate background.
            if (((g.ItemIndex + 1) % 2) == 0)
                g.Item.BackColor = PublicFunc.ColorAlternate;
        }

        private void 初始化查询()
        {
            // The default range is the seven days before today through today, both at midnight.
            tu0wYkO8GJ.Value = DateTime.Now.Date.AddDays(-7.0);
            OtxwuWNmrP.Value = DateTime.Now.Date;
            ArrayList arrayList = new ArrayList();
            DbManage.DBManage.SGetSuppliers(arrayList);
            YEnwnn76JN.Items.Clear();
            // The blank first entry, selected by default, leaves the picker with no supplier
            // chosen. The goods picker below follows the same pattern.
            YEnwnn76JN.Items.Add("");
            YEnwnn76JN.SelectedIndex = 0;
            foreach (结构_供应商 result in arrayList)
            {
                YEnwnn76JN.Items.Add(result);
            }
            arrayList.Clear();
            DbManage.DBManage.SGetGoods(arrayList);
            mFZwRffG9n.Items.Clear();
            mFZwRffG9n.Items.Add("");
            mFZwRffG9n.SelectedIndex = 0;
            foreach (结构_物资 result in arrayList)
            {
                mFZwRffG9n.Items.Add(result);
            }
            abDwV9V8Ts.Text = "";
            KWYwmEoDIJ.Text = "";
        }
    }
}
