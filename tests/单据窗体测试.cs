using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using dratalin.框架;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 两张单据窗体的测试共用：基础资料、由 MainFrame 的菜单打开窗体、读控件。
    /// </summary>
    public abstract class 单据窗体测试 : IDisposable
    {
        protected MainFrame 主窗;

        protected 单据窗体测试()
        {
            界面.新数据库();
            // Names are inserted in ID order, so the IDs written by 存一张 resolve to 乙库, 采购部, 采购入库,
            // 张三 and 甲厂.
            界面.SQL("Insert Into 仓库(名称) Values ('甲库'), ('乙库'); Insert Into 部门(名称) Values ('采购部');"
                + " Insert Into 出入库类型(名称) Values ('采购入库'); Insert Into 员工(名称) Values ('张三');"
                + " Insert Into 往来单位(单位名称) Values ('甲厂'), ('乙厂'); Insert Into 物品(品名, 规格) Values ('螺丝', 'M3'), ('螺母', 'M4')");
            主窗 = new MainFrame();
            主窗.Show();
        }

        public void Dispose()
        {
            主窗.Close();
        }

        // 存一张 ID 为 1 的单据（表头列同入库单、出库单，往来、类型两列除外），两行明细
        protected static void 存一张(string 表, string 往来列, string 类型列, string 审核人)
        {
            // 总计金额 is stored as 0 on purpose, so any total shown has to come from the lines. The
            // detail table name and key column are derived from 表, for example 入库单 to 入库明细 and
            // 入库单ID.
            界面.SQL("Insert Into " + 表 + "(编号, 单号, 日期, " + 往来列 + ", 仓库ID, 部门ID, " + 类型列 + ", 经手人ID, 总计金额, 制单人, 制单时间, 审核人, 审核时间, 笔数, 备注)"
                + " Values ('" + (表 == "入库单" ? "RK" : "CK") + "000001', 'D1', '2024-03-05', 1, 2, 1, 1, 1, 0, '王五', '2024-03-05', '" + 审核人 + "', '2024-03-06', 2, '原备注');"
                + " Insert Into " + 表.Replace("单", "明细") + "(" + 表 + "ID, 品名ID, 数量, 单价, 备注) Values (1, 1, 2, 1.5, '甲'), (1, 2, 3, 4, '')");
        }

        protected T 打开<T>(string 菜单) where T : Form
        {
            界面.取<ToolStripMenuItem>(主窗, 菜单).PerformClick();
            // This takes the form of that type opened last, which is the one this click produced.
            return Application.OpenForms.OfType<T>().Last();
        }

        protected static string 框(Form f, params string[] 名)
        {
            // Empty fields stay as empty segments between the "|" separators.
            return string.Join("|", 名.Select(x => 界面.取<Control>(f, x).Text));
        }

        protected static bool 可用(Form f, string 名)
        {
            return 界面.取<Control>(f, 名).Enabled;
        }

        protected static int 行数(Form f)
        {
            // This counts the lines the form holds, not the ListView items.
            return 界面.取<ArrayList>(f, "m_listVirtual").Count;
        }

        protected static string 列表行(Form f, string 列表, int n)
        {
            return string.Join("|", 界面.取<ListView>(f, 列表).Items[n].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text));
        }

        // 按 加行按钮，在录入明细对话框里选第 n 个物品并填数量、单价
        protected static void 录入(Form f, string 加行按钮, int n, string 数量, string 单价)
        {
            界面.应答(d =>
            {
                // n follows 物品 insertion order: 0 is 螺丝 and 1 is 螺母.
                界面.取<ListBox>(d, "lst项目").SelectedIndex = n;
                界面.取<TextBox>(d, "txt数量").Text = 数量;
                界面.取<TextBox>(d, "txt单价").Text = 单价;
                界面.点(d, "btn确定");
            });
            界面.点(f, 加行按钮);
        }

        // 按 选择按钮，在对话框里选第 n 个往来单位
        protected static void 选往来单位(Form f, string 选择按钮, int n)
        {
            界面.应答(d =>
            {
                界面.取<ListBox>(d, "lst项目").SelectedIndex = n;
                界面.点(d, "btn确定");
            });
            界面.点(f, 选择按钮);
        }
    }
}
