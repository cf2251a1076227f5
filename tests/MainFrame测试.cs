using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using dratalin.框架;
using Xunit;

namespace Tests
{
    public class MainFrame测试 : IDisposable
    {
        private MainFrame 主窗;

        public MainFrame测试()
        {
            界面.新数据库();
            // Totals over all three rows: quantity 3 + 4 + 1 = 8, amount 7.5 + 4 + 10 = 21.5.
            界面.SQL("Insert Into 采购登记(日期, 品名, 产地, 单位, 数量, 单价, 备注) Values"
                + " ('2024-03-05', '大米', '东北', '袋', 3, 2.5, ''), ('2024-03-06', '小米', '山西', '袋', 4, 1, ''),"
                + " ('2024-03-06', '黑米', '东北', '斤', 1, 10, '')");
            界面.SQL("Insert Into 供应商(名称) Values ('甲厂'), ('乙厂'); Insert Into 物资(名称) Values ('米')");
            主窗 = new MainFrame();
            主窗.Show();
        }

        public void Dispose()
        {
            主窗.Close();
        }

        private void 查询(int 种类, string 文本)
        {
            // 种类 0 lists everything, 1 filters by 品名, 2 by 产地 and 3 by 日期.
            界面.取<ComboBox>(主窗, "cbo查询方式").SelectedIndex = 种类;
            界面.取<TextBox>(主窗, "txt查询内容").Text = 文本;
            界面.点(主窗, "btn查询");
        }

        private string 结果()
        {
            string 品名 = string.Join(",", 界面.取<ArrayList>(主窗, "m_listVirtual").Cast<dratalin.数据管理.结构_采购登记>().Select(x => x.品名));
            // The format is names, then the quantity total, then the amount total.
            return 品名 + "|" + 界面.取<TextBox>(主窗, "txt数量合计").Text + "|" + 界面.取<TextBox>(主窗, "txt金额合计").Text;
        }

        private void 选中(int 行)
        {
            查询(0, "");
            // Re-querying everything first makes 行 an index into the full list order.
            界面.取<ListView>(主窗, "lsvQuery").SelectedIndices.Add(行);
        }

        private void 菜单(string 名)
        {
            界面.取<ToolStripMenuItem>(主窗, 名).PerformClick();
        }

        [Fact]
        public void 查询各种类与合计()
        {
            查询(0, "");
            Assert.Equal("大米,小米,黑米|8|21.5", 结果());
            查询(1, "大");
            Assert.Equal("大米|3|7.5", 结果());
            查询(2, "东北");
            // 3 + 1 = 4 and 7.5 + 10 = 17.5.
            Assert.Equal("大米,黑米|4|17.5", 结果());
            查询(3, "2024-03-06");
            // 4 + 1 = 5 and 4 + 10 = 14.
            Assert.Equal("小米,黑米|5|14", 结果());
            // 日期不可解析时不按日期筛选
            查询(3, "某天");
            Assert.Equal("大米,小米,黑米|8|21.5", 结果());
        }

        [Fact]
        public void 经对话框修改并刷新()
        {
            选中(0);
            // The dialog is modal and the menu click blocks until it closes, so the answer has to
            // be queued first.
            界面.应答(f =>
            {
                界面.取<TextBox>(f, "txt数量").Text = "6";
                界面.点(f, "btn确定");
            });
            菜单("采购登记修改ToolStripMenuItem");
            Assert.Equal(6.0, Convert.ToDouble(界面.查("Select 数量 From 采购登记 Where 品名='大米'")));
            // The quantity changes from 3 to 6, so 6 × 2.5 = 15 and 15 + 4 + 10 = 29. The list is
            // reloaded after the save.
            Assert.Equal("大米,小米,黑米|11|29", 结果());
        }

        [Fact]
        public void 对话框拒绝非数字_取消不保存()
        {
            选中(0);
            bool 仍开着 = false;
            界面.应答(f =>
            {
                界面.取<TextBox>(f, "txt单价").Text = "两元";
                // This answers the error message that 确定 raises for a non-numeric price. It must
                // be queued before that click.
                界面.应答(提示 => 提示.DialogResult = DialogResult.OK);
                界面.点(f, "btn确定");
                仍开着 = f.Visible;
                // Even valid input is discarded on cancel; the stored price stays 2.5.
                界面.取<TextBox>(f, "txt单价").Text = "9";
                界面.点(f, "btn取消");
            });
            菜单("采购登记修改ToolStripMenuItem");
            Assert.True(仍开着);
            Assert.Equal(2.5, Convert.ToDouble(界面.查("Select 单价 From 采购登记 Where 品名='大米'")));
        }

        [Fact]
        public void 删除先问_答否不删()
        {
            选中(1);
            界面.应答(f => f.DialogResult = DialogResult.No);
            菜单("采购登记删除ToolStripMenuItem");
            Assert.Equal(3L, 界面.查("Select Count(*) From 采购登记"));
            界面.应答(f => f.DialogResult = DialogResult.Yes);
            菜单("采购登记删除ToolStripMenuItem");
            // Index 1 in the full list is 小米.
            Assert.Equal("大米,黑米|4|17.5", 结果());
            Assert.Equal(0L, 界面.查("Select Count(*) From 采购登记 Where 品名='小米'"));
        }

        [Fact]
        public void 初始化查询填选择框与日期()
        {
            ComboBox 供应商 = 界面.取<ComboBox>(主窗, "cbo供应商");
            ComboBox 物资 = 界面.取<ComboBox>(主窗, "cbo物资");
            // Each box starts with an empty item ahead of the table rows, and that empty item is
            // selected.
            Assert.Equal(",甲厂,乙厂", string.Join(",", 供应商.Items.Cast<object>()));
            Assert.Equal(",米", string.Join(",", 物资.Items.Cast<object>()));
            Assert.Equal(0, 供应商.SelectedIndex);
            Assert.Equal(0, 物资.SelectedIndex);
            // The default range runs from seven days back through today.
            Assert.Equal(DateTime.Today.AddDays(-7), 界面.取<DateTimePicker>(主窗, "dtp开始日期").Value);
            Assert.Equal(DateTime.Today, 界面.取<DateTimePicker>(主窗, "dtp结束日期").Value);
        }
    }
}
