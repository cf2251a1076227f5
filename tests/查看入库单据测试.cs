using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using dratalin.统计管理;
using Xunit;

namespace Tests
{
    public class 查看入库单据测试 : 单据窗体测试
    {
        private static void 存一张(string 审核人)
        {
            存一张("入库单", "供货商ID", "入库类型ID", 审核人);
        }

        private 查看入库单据 打开()
        {
            return 打开<查看入库单据>("入库单ToolStripMenuItem");
        }

        private static bool 新增中(Form f)
        {
            // 新增中 is the form's private flag for an unsaved new bill.
            return 界面.取<bool>(f, "新增中");
        }

        [Fact]
        public void 打开已有单据显示各项明细与合计()
        {
            存一张("");
            查看入库单据 f = 打开();
            Assert.Equal(new DateTime(2024, 3, 5), 界面.取<DateTimePicker>(f, "dtpDate").Value.Date);
            Assert.Equal("乙库|采购部|采购入库|张三|甲厂|D1|原备注", 框(f, "cboWarehouse", "cboDepartment", "cboType", "cboHandler", "txtSupplier", "txtBillNo", "txtRemark"));
            // Computed from the lines: quantity 2 + 3 = 5, amount 2 × 1.5 + 3 × 4 = 15.
            Assert.Equal("5|15", 框(f, "txtQuantity", "txtAmount"));
            // Row 1 starts with row number 2 and has amount 3 × 4 = 12. The specification is taken
            // from 物品.
            Assert.Equal("2|螺母|M4|3|4||12|", 列表行(f, "lvItems", 1));
            Assert.Contains("RK000001", 框(f, "txtNote"));
            // 刚打开时没有改动：不能保存、取消；未审核可以删除、加行
            Assert.False(可用(f, "btnSave") || 可用(f, "btnCancel"));
            Assert.True(可用(f, "btnDelete") && 可用(f, "btnSmartEntry") && 可用(f, "dtpDate"));
        }

        [Fact]
        public void 已审核的单据锁定()
        {
            存一张("李四");
            查看入库单据 f = 打开();
            // Any non-empty 审核人 locks editing. Only the audit button stays usable so the audit can
            // be undone.
            Assert.False(可用(f, "btnDelete") || 可用(f, "btnSmartEntry") || 可用(f, "btnDeleteRow") || 可用(f, "dtpDate")
                || 可用(f, "cboWarehouse") || 可用(f, "btnSelectSupplier") || 可用(f, "txtRemark"));
            Assert.True(可用(f, "btnAudit"));
        }

        [Fact]
        public void 没有单据时打开为新增_取消又是空白单据()
        {
            查看入库单据 f = 打开();
            Assert.True(新增中(f));
            // With no bills the next 编号 is RK000001. The note also carries the operator name set
            // by 新数据库.
            Assert.Contains("RK000001", 框(f, "txtNote"));
            Assert.Contains("测试员", 框(f, "txtNote"));
            Assert.False(可用(f, "btnAdd") || 可用(f, "btnDelete"));
            界面.取<TextBox>(f, "txtRemark").Text = "草稿";
            界面.点(f, "btnCancel");
            Assert.True(新增中(f));
            Assert.Equal("", 框(f, "txtBillNo"));
        }

        [Fact]
        public void 新增后取消回到原单据()
        {
            存一张("");
            // 部门ID 0 matches no 部门 row, so the department box shows empty.
            界面.SQL("Update 入库单 Set 部门ID=0");
            查看入库单据 f = 打开();
            界面.点(f, "btnAdd");
            // 新增 clears bill number, remark and lines, and numbers the next bill RK000002.
            Assert.Equal("||0", 框(f, "txtBillNo", "txtRemark") + "|" + 行数(f));
            Assert.Contains("RK000002", 框(f, "txtNote"));
            界面.取<ComboBox>(f, "cboDepartment").SelectedIndex = 0;
            界面.点(f, "btnCancel");
            Assert.False(新增中(f));
            // 原单据没有部门：新增时选的部门不留下
            Assert.Equal("D1||2", 框(f, "txtBillNo", "cboDepartment") + "|" + 行数(f));
        }

        [Fact]
        public void 保存新单据后重开可见()
        {
            查看入库单据 f = 打开();
            界面.取<ComboBox>(f, "cboWarehouse").SelectedIndex = 0;
            界面.取<ComboBox>(f, "cboHandler").SelectedIndex = 0;
            界面.取<TextBox>(f, "txtBillNo").Text = "D9";
            选往来单位(f, "btnSelectSupplier", 1);
            录入(f, "btnSmartEntry", 0, "2", "3");
            录入(f, "btnSmartEntry", 1, "1", "0.5");
            // 2 + 1 = 3 and 2 × 3 + 1 × 0.5 = 6.5.
            Assert.Equal("3|6.5", 框(f, "txtQuantity", "txtAmount"));
            界面.点(f, "btnSave");
            Assert.False(新增中(f) || 可用(f, "btnSave"));
            f.Close();

            查看入库单据 g = 打开();
            Assert.Equal("甲库|张三|乙厂|D9|3|6.5", 框(g, "cboWarehouse", "cboHandler", "txtSupplier", "txtBillNo", "txtQuantity", "txtAmount"));
            Assert.Equal(2, 行数(g));
            Assert.Equal("测试员", 界面.查("Select 制单人 From 入库单"));
            // Saving writes the total and the line count to the header.
            Assert.Equal("6.5|2", 界面.查("Select 总计金额 || '|' || 笔数 From 入库单"));
        }

        [Fact]
        public void 修改并保存_删除选中行()
        {
            存一张("");
            查看入库单据 f = 打开();
            界面.取<TextBox>(f, "txtRemark").Text = "新备注";
            Assert.True(可用(f, "btnSave") && 可用(f, "btnCancel"));
            界面.取<ListView>(f, "lvItems").SelectedIndices.Add(0);
            界面.点(f, "btnDeleteRow");
            Assert.Equal("3|12", 框(f, "txtQuantity", "txtAmount"));
            界面.点(f, "btnSave");
            Assert.Equal("新备注", 界面.查("Select 备注 From 入库单 Where ID=1"));
            Assert.Equal(2, 界面.查("Select 品名ID From 入库明细 Where 入库单ID=1"));
            // Still one bill: saving an opened bill updates it in place.
            Assert.Equal(1L, 界面.查("Select Count(*) From 入库单"));
        }

        [Fact]
        public void 删除先问后删_开始空白单据()
        {
            存一张("");
            查看入库单据 f = 打开();
            界面.应答(m => m.DialogResult = DialogResult.No);
            界面.点(f, "btnDelete");
            Assert.Equal(1L, 界面.查("Select Count(*) From 入库单"));
            界面.应答(m => m.DialogResult = DialogResult.Yes);
            界面.点(f, "btnDelete");
            Assert.Equal(0L, 界面.查("Select Count(*) From 入库单"));
            Assert.Equal(0L, 界面.查("Select Count(*) From 入库明细"));
            Assert.True(新增中(f));
            // 删掉的单据不会被取消恢复
            界面.点(f, "btnCancel");
            Assert.True(新增中(f));
        }

        [Fact]
        public void 审核锁定_撤销审核解锁()
        {
            存一张("");
            查看入库单据 f = 打开();
            界面.点(f, "btnAudit");
            // Auditing records the current operator. A second click clears it to "" and unlocks
            // the bill. The lines are left in place.
            Assert.Equal("测试员", 界面.查("Select 审核人 From 入库单 Where ID=1"));
            Assert.False(可用(f, "dtpDate") || 可用(f, "btnDelete"));
            界面.点(f, "btnAudit");
            Assert.Equal("", 界面.查("Select 审核人 From 入库单 Where ID=1"));
            Assert.True(可用(f, "dtpDate") && 可用(f, "btnDelete"));
            Assert.Equal(2L, 界面.查("Select Count(*) From 入库明细 Where 入库单ID=1"));
        }

        [Fact]
        public void 打印显示的单据()
        {
            存一张("");
            查看入库单据 f = 打开();
            string 目录 = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(目录);
            // Files already in the folder are excluded, so only the new print output is read.
            string[] 原有 = Directory.GetFiles(目录);
            界面.点(f, "btnPrint");
            // CUPS 收到打印任务后才转成 PDF，等它出现
            string 文本 = "";
            // This waits up to 300 × 100 ms = 30 s, stopping as soon as the text contains 螺母.
            for (int i = 0; i < 300 && !文本.Contains("螺母"); i++)
            {
                Thread.Sleep(100);
                foreach (string 文件 in Directory.GetFiles(目录).Except(原有))
                    文本 = 界面.PDF文本(文件);
            }
            Assert.Contains("RK000001", 文本);
            Assert.Contains("螺母", 文本);
        }

        [Fact]
        public void 录入明细拒绝非数字()
        {
            查看入库单据 f = 打开();
            bool 仍开着 = false;
            界面.应答(d =>
            {
                界面.取<TextBox>(d, "txt数量").Text = "三";
                界面.取<TextBox>(d, "txt单价").Text = "1";
                // This answers the error message raised for the non-numeric quantity. The dialog
                // must still be open afterwards.
                界面.应答(m => m.DialogResult = DialogResult.OK);
                界面.点(d, "btn确定");
                仍开着 = d.Visible;
                界面.点(d, "btn取消");
            });
            界面.点(f, "btnSmartEntry");
            Assert.True(仍开着);
            // A cancelled entry adds no line.
            Assert.Equal(0, 行数(f));
        }
    }
}
