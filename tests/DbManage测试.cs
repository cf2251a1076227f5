using System.Collections;
using System.Linq;
using dratalin.数据管理;
using Xunit;

namespace Tests
{
    public class DbManage测试
    {
        public DbManage测试()
        {
            界面.新数据库();
        }

        /// <summary>
        /// Each line gets 品名ID equal to its position plus one and unit price 2. Only the quantities
        /// come from the arguments.
        /// </summary>
        private static 结构_出库单 出库单(params double[] 数量)
        {
            结构_出库单 d = new 结构_出库单 { 编号 = "CK1", 单号 = "D1", 客户ID = 2, 备注 = "原" };
            d.Tag = new ArrayList(数量.Select((x, i) => new 结构_出库明细 { 品名ID = i + 1, 数量 = x, 单价 = 2 }).ToList());
            return d;
        }

        private static object 查(string sql)
        {
            return 界面.查(sql);
        }

        [Fact]
        public void 添加出库单存表头与明细()
        {
            // This row takes ID 1, so the new bill must come back as ID 2. That shows 添加_出库单 reads
            // the generated ID back instead of assuming one.
            界面.SQL("Insert Into 出库单(编号) Values ('旧')");
            结构_出库单 d = 出库单(3, 4);
            Assert.True(DbManage.DBManage.添加_出库单(d));
            Assert.Equal(2, d.ID);
            Assert.Equal("CK1", 查("Select 编号 From 出库单 Where ID=2"));
            // 3 + 4 = 7: both lines are stored under the header's new ID.
            Assert.Equal(7.0, 查("Select Sum(数量) From 出库明细 Where 出库单ID=2"));
        }

        [Fact]
        public void 修改出库单换掉明细()
        {
            结构_出库单 d = 出库单(3, 4);
            DbManage.DBManage.添加_出库单(d);
            d.备注 = "改";
            // The replacement list has one line of 5. A sum of 5, not 12, shows the old lines are
            // removed rather than kept alongside.
            d.Tag = 出库单(5).Tag;
            Assert.True(DbManage.DBManage.修改_出库单(d));
            Assert.Equal("改", 查("Select 备注 From 出库单 Where ID=" + d.ID));
            Assert.Equal(5.0, 查("Select Sum(数量) From 出库明细 Where 出库单ID=" + d.ID));
            // No bill has ID 99, so 修改_出库单 must report false.
            d.ID = 99;
            Assert.False(DbManage.DBManage.修改_出库单(d));
        }

        [Fact]
        public void 删除出库单_未知ID为false()
        {
            结构_出库单 d = 出库单(3, 4);
            DbManage.DBManage.添加_出库单(d);
            Assert.True(DbManage.DBManage.删除_出库单(d.ID));
            Assert.Equal(0L, 查("Select Count(*) From 出库单"));
            Assert.Equal(0L, 查("Select Count(*) From 出库明细"));
            // A second delete of the same ID finds nothing and returns false.
            Assert.False(DbManage.DBManage.删除_出库单(d.ID));
        }

        [Fact]
        public void 查询存货明细_不分仓库与按仓库()
        {
            // GoodsInfo ID 1 carries ClassID 7, and the movement rows use 7. Goods 8 must not
            // appear. OutMain adds no row of its own and only lowers stock.
            界面.SQL("Insert Into GoodsInfo(ID, ClassID) Values (1, 7);"
                + " Insert Into InMain(GoodsID, WarehouseID, Date, InSum, InValue) Values (7, 1, '2024-03-01', 10, 25), (7, 2, '2024-03-03', 4, 8), (8, 1, '2024-03-01', 1, 1);"
                + " Insert Into SaleMain(GoodsID, WarehouseID, Date, SaleNum, St) Values (7, 1, '2024-03-02', 3, 9);"
                + " Insert Into OutMain(GoodsID, WarehouseID, Date, OutSum, OutValue) Values (7, 1, '2024-03-01', 1, 2)");
            ArrayList 全部 = new ArrayList();
            Assert.True(DbManage.DBManage.查询_存货明细(-1, 1, 全部));
            // In rows are 25 / 10 = 2.5 and 8 / 4 = 2. The sale row is 9 / 3 = 3. Both in rows
            // come before the sale.
            Assert.Equal(new[] { "1:2.5:10", "1:2:4", "2:3:3" },
                全部.Cast<结构_库存明细>().Select(x => x.性质 + ":" + (x.入库单价 + x.出库单价) + ":" + (x.入库数量 + x.出库数量)));
            // 最早一笔之前没有出入库，合计为 NULL 时库存为 0
            Assert.Equal(0, ((结构_库存明细)全部[0]).库存数量);
            // 此前入库 10 件 25 元，销货 3、出库 1：单价为入库均价，数量减去流出
            Assert.Equal("2.5:6", ((结构_库存明细)全部[1]).库存单价 + ":" + ((结构_库存明细)全部[1]).库存数量);

            ArrayList 仓库1 = new ArrayList();
            Assert.True(DbManage.DBManage.查询_存货明细(1, 1, 仓库1));
            // Only warehouse 1: the in row from warehouse 2 drops out, leaving one in (性质 1) and
            // the sale (性质 2).
            Assert.Equal(new[] { 1, 2 }, 仓库1.Cast<结构_库存明细>().Select(x => x.性质));
        }

        [Fact]
        public void 添加报损单取回表头ID()
        {
            // A header already holds ID 1, and the existing lines point at 5. The count below can
            // therefore only be met by the new line under header 2.
            界面.SQL("Insert Into WhBillMain(Code) Values ('旧'); Insert Into WhBillMian(WhBillID) Values (5); Insert Into WhBillMian(WhBillID) Values (5)");
            结构_报损单 b = new 结构_报损单 { 编号 = "BS1" };
            b.Tag = new ArrayList { new 结构_报损明细 { 品名ID = 1, 数量 = 2, 单价 = 3 } };
            Assert.True(DbManage.DBManage.添加_报损单(b));
            Assert.Equal(2, b.ID);
            Assert.Equal(1L, 查("Select Count(*) From WhBillMian Where WhBillID=2 And Num=2"));
        }
    }
}
