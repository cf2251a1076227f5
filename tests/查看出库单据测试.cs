/*
 * Tests for the outbound-bill viewing form. Each test seeds the bills table through the shared 存一张
 * helper, or leaves it empty, and opens the form through its menu item. It then drives private
 * controls through reflection with 界面 and checks both the on-screen values and the database rows.
 * An empty 审核人 gives an unaudited bill and any name gives an audited one. Answers to confirmation
 * dialogs must be registered with 界面.应答 before the click that opens them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using dratalin.统计管理;
using Xunit;

namespace Tests
{
    public class 查看出库单据测试 : 单据窗体测试
    {
        /// <summary>
        /// Saves one 出库单 row, with 客户ID as the customer column and 出库类型ID as the type column; a
        /// non-empty 审核人 makes the bill audited, which locks the form.
        /// </summary>
        private static void 存一张(string 审核人)
        {
            存一张("出库单", "客户ID", "出库类型ID", 审核人);
        }

        private 查看出库单据 打开()
        {
            return 打开<查看出库单据>("出库单ToolStripMenuItem");
        }

        /// <summary>
        /// Reads the form's private 新增中 field, which is true while an unsaved new bill is shown.
        /// </summary>
        private static bool 新增中(Form f)
        {
            return 界面.取<bool>(f, "新增中");
        }

        [Fact]
        public void 打开已有单据显示各项明细与合计()
        {
            存一张("");
            查看出库单据 f = 打开();
            Assert.Equal(new DateTime(2024, 3, 5), 界面.取<DateTimePicker>(f, "dateTimePickerDate").Value.Date);
            // 框 joins the named controls' texts with "|" in the order given.
            Assert.Equal("乙库|采购部|采购入库|张三|甲厂|D1|原备注",
                框(f, "comboBoxWarehouse", "comboBoxDepartment", "comboBoxType", "comboBoxSalesman", "textBoxCustomer", "textBoxBillNo", "textBoxRemark"));
            // The first line is 2×1.5=3, so the seeded second line accounts for quantity 3 and
            // amount 12 of the 5|15 totals.
            Assert.Equal("5|15", 框(f, "textBoxQuantity", "textBoxAmount"));
            Assert.Equal("1|螺丝|M3|2|1.5||3|甲", 列表行(f, "listViewBills", 0));
            Assert.Contains("CK000001", 框(f, "textBoxInfo"));
            Assert.False(可用(f, "buttonSave") || 可用(f, "buttonCancel"));
            Assert.True(可用(f, "buttonDelete") && 可用(f, "buttonAddLine") && 可用(f, "textBoxRemark"));
        }

        [Fact]
        public void 双击某行导出PDF()
        {
            存一张("");
            查看出库单据 f = 打开();
            string 文件 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CK000001.pdf");
            // Writes placeholder text first, so an unchanged file shows that no export happened.
            File.WriteAllText(文件, "旧文件");
            ListView lv = 界面.取<ListView>(f, "listViewBills");
            // OnMouseDoubleClick is protected, so it is called through reflection; the y
            // coordinate decides which row, if any, is under the pointer.
            Action<int> 双击 = y => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(lv, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, y, 0) });
            // 双击空白处不导出
            双击(lv.ClientSize.Height - 5);
            Assert.Equal("旧文件", File.ReadAllText(文件));
            // Row index 1 is the second seeded line, so its item 螺母 must appear in the exported
            // PDF.
            双击(lv.GetItemRect(1).Y + 5);
            string 文本 = 界面.PDF文本(文件);
            File.Delete(文件);
            Assert.Contains("CK000001", 文本);
            Assert.Contains("螺母", 文本);
        }

        [Fact]
        public void 已审核的单据锁定()
        {
            存一张("李四");
            查看出库单据 f = 打开();
            Assert.False(可用(f, "buttonDelete") || 可用(f, "buttonAddLine") || 可用(f, "buttonDeleteLine") || 可用(f, "dateTimePickerDate")
                || 可用(f, "comboBoxWarehouse") || 可用(f, "buttonSelectCustomer") || 可用(f, "textBoxRemark"));
            // Audit stays enabled on a locked bill so it can be unaudited.
            Assert.True(可用(f, "buttonAudit"));
        }

        [Fact]
        public void 没有单据时打开为新增_取消又是空白单据()
        {
            查看出库单据 f = 打开();
            Assert.True(新增中(f));
            // Even an empty table yields the first number, CK000001, for a new bill.
            Assert.Contains("CK000001", 框(f, "textBoxInfo"));
            Assert.False(可用(f, "buttonAdd") || 可用(f, "buttonDelete") || 可用(f, "buttonAudit"));
            界面.取<TextBox>(f, "textBoxRemark").Text = "草稿";
            界面.点(f, "buttonCancel");
            Assert.True(新增中(f));
            // Cancelling a new bill with nothing to return to starts another blank one.
            Assert.Equal("", 框(f, "textBoxBillNo"));
        }

        [Fact]
        public void 新增后取消回到原单据()
        {
            存一张("");
            // Clearing 部门ID gives the stored bill no department, so a department picked during the
            // add must not carry over.
            界面.SQL("Update 出库单 Set 部门ID=0");
            查看出库单据 f = 打开();
            界面.点(f, "buttonAdd");
            Assert.Equal("||0", 框(f, "textBoxBillNo", "textBoxCustomer") + "|" + 行数(f));
            // With one bill stored, the next number is CK000002.
            Assert.Contains("CK000002", 框(f, "textBoxInfo"));
            界面.取<ComboBox>(f, "comboBoxDepartment").SelectedIndex = 0;
            界面.点(f, "buttonCancel");
            Assert.False(新增中(f));
            // 原单据没有部门：新增时选的部门不留下
            Assert.Equal("D1|甲厂||2", 框(f, "textBoxBillNo", "textBoxCustomer", "comboBoxDepartment") + "|" + 行数(f));
        }

        [Fact]
        public void 保存新单据后重开可见()
        {
            查看出库单据 f = 打开();
            界面.取<ComboBox>(f, "comboBoxWarehouse").SelectedIndex = 1;
            界面.取<ComboBox>(f, "comboBoxType").SelectedIndex = 0;
            界面.取<TextBox>(f, "textBoxBillNo").Text = "C9";
            选往来单位(f, "buttonSelectCustomer", 1);
            // Row amounts 4×2=8 and 1×1=1 give the 5|9 totals; the line entered first is listed
            // first on reopening.
            录入(f, "buttonAddLine", 1, "4", "2");
            录入(f, "buttonAddLine", 0, "1", "1");
            Assert.Equal("5|9", 框(f, "textBoxQuantity", "textBoxAmount"));
            界面.点(f, "buttonSave");
            Assert.False(新增中(f) || 可用(f, "buttonSave"));
            f.Close();

            查看出库单据 g = 打开();
            Assert.Equal("乙库|采购入库|乙厂|C9|5|9", 框(g, "comboBoxWarehouse", "comboBoxType", "textBoxCustomer", "textBoxBillNo", "textBoxQuantity", "textBoxAmount"));
            Assert.Equal("1|螺母|M4|4|2||8|", 列表行(g, "listViewBills", 0));
            // 制单人 comes from the operator name set by 界面.新数据库.
            Assert.Equal("测试员", 界面.查("Select 制单人 From 出库单"));
            // SQLite's string concatenation shows the stored total as 9.0.
            Assert.Equal("9.0|2", 界面.查("Select 总计金额 || '|' || 笔数 From 出库单"));
        }

        [Fact]
        public void 修改并保存_删除选中行()
        {
            存一张("");
            查看出库单据 f = 打开();
            界面.取<TextBox>(f, "textBoxRemark").Text = "新备注";
            Assert.True(可用(f, "buttonSave") && 可用(f, "buttonCancel"));
            界面.取<ListView>(f, "listViewBills").SelectedIndices.Add(1);
            界面.点(f, "buttonDeleteLine");
            Assert.Equal("2|3", 框(f, "textBoxQuantity", "textBoxAmount"));
            界面.点(f, "buttonSave");
            Assert.Equal("新备注", 界面.查("Select 备注 From 出库单 Where ID=1"));
            // After the second line is deleted, only the line with item 1 remains in the database.
            Assert.Equal(1, 界面.查("Select 品名ID From 出库明细 Where 出库单ID=1"));
            Assert.Equal(1L, 界面.查("Select Count(*) From 出库明细"));
        }

        [Fact]
        public void 删除先问后删_开始空白单据()
        {
            存一张("");
            查看出库单据 f = 打开();
            // Registers the answer before the click, because PerformClick blocks until the dialog
            // closes.
            界面.应答(m => m.DialogResult = DialogResult.No);
            界面.点(f, "buttonDelete");
            Assert.Equal(1L, 界面.查("Select Count(*) From 出库单"));
            界面.应答(m => m.DialogResult = DialogResult.Yes);
            界面.点(f, "buttonDelete");
            Assert.Equal(0L, 界面.查("Select Count(*) From 出库单"));
            // Deleting a bill also removes its lines.
            Assert.Equal(0L, 界面.查("Select Count(*) From 出库明细"));
            界面.点(f, "buttonCancel");
            Assert.True(新增中(f));
        }

        [Fact]
        public void 审核锁定_撤销审核解锁()
        {
            存一张("");
            查看出库单据 f = 打开();
            // Audit toggles: the first click records the current operator as 审核人 and the second
            // click clears it.
            界面.点(f, "buttonAudit");
            Assert.Equal("测试员", 界面.查("Select 审核人 From 出库单 Where ID=1"));
            Assert.False(可用(f, "dateTimePickerDate") || 可用(f, "buttonDelete"));
            界面.点(f, "buttonAudit");
            Assert.Equal("", 界面.查("Select 审核人 From 出库单 Where ID=1"));
            Assert.True(可用(f, "dateTimePickerDate") && 可用(f, "buttonDelete"));
            // Auditing and unauditing leave the bill's lines untouched.
            Assert.Equal(2L, 界面.查("Select Count(*) From 出库明细 Where 出库单ID=1"));
        }
    }
}
