namespace dratalin.框架
{
    partial class MainFrame
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入库单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出库单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbo查询方式 = new System.Windows.Forms.ComboBox();
            this.txt查询内容 = new System.Windows.Forms.TextBox();
            this.btn查询 = new System.Windows.Forms.Button();
            this.dtp开始日期 = new System.Windows.Forms.DateTimePicker();
            this.dtp结束日期 = new System.Windows.Forms.DateTimePicker();
            this.cbo供应商 = new System.Windows.Forms.ComboBox();
            this.cbo物资 = new System.Windows.Forms.ComboBox();
            this.abDwV9V8Ts = new System.Windows.Forms.TextBox();
            this.KWYwmEoDIJ = new System.Windows.Forms.TextBox();
            this.lsvQuery = new System.Windows.Forms.ListView();
            this.col序号 = new System.Windows.Forms.ColumnHeader();
            this.col日期 = new System.Windows.Forms.ColumnHeader();
            this.col品名 = new System.Windows.Forms.ColumnHeader();
            this.col产地 = new System.Windows.Forms.ColumnHeader();
            this.col单位 = new System.Windows.Forms.ColumnHeader();
            this.col数量 = new System.Windows.Forms.ColumnHeader();
            this.col单价 = new System.Windows.Forms.ColumnHeader();
            this.col金额 = new System.Windows.Forms.ColumnHeader();
            this.col备注 = new System.Windows.Forms.ColumnHeader();
            this.cms采购登记 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.采购登记修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购登记删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl数量合计 = new System.Windows.Forms.Label();
            this.txt数量合计 = new System.Windows.Forms.TextBox();
            this.lbl金额合计 = new System.Windows.Forms.Label();
            this.txt金额合计 = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.cms采购登记.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.单据ToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            this.单据ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.入库单ToolStripMenuItem, this.出库单ToolStripMenuItem});
            this.单据ToolStripMenuItem.Name = "单据ToolStripMenuItem";
            this.单据ToolStripMenuItem.Text = "单据";
            this.入库单ToolStripMenuItem.Name = "入库单ToolStripMenuItem";
            this.入库单ToolStripMenuItem.Text = "入库单";
            this.入库单ToolStripMenuItem.Click += new System.EventHandler(this.入库单ToolStripMenuItem_Click);
            this.出库单ToolStripMenuItem.Name = "出库单ToolStripMenuItem";
            this.出库单ToolStripMenuItem.Text = "出库单";
            this.出库单ToolStripMenuItem.Click += new System.EventHandler(this.出库单ToolStripMenuItem_Click);
            // 
            // cbo查询方式
            // 
            this.cbo查询方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo查询方式.Items.AddRange(new object[] { "全部", "品名", "产地", "日期" });
            this.cbo查询方式.Location = new System.Drawing.Point(8, 32);
            this.cbo查询方式.Name = "cbo查询方式";
            this.cbo查询方式.Size = new System.Drawing.Size(80, 20);
            this.cbo查询方式.TabIndex = 0;
            // 
            // txt查询内容
            // 
            this.txt查询内容.Location = new System.Drawing.Point(94, 32);
            this.txt查询内容.Name = "txt查询内容";
            this.txt查询内容.Size = new System.Drawing.Size(160, 21);
            this.txt查询内容.TabIndex = 1;
            // 
            // btn查询
            // 
            this.btn查询.Location = new System.Drawing.Point(260, 31);
            this.btn查询.Name = "btn查询";
            this.btn查询.Size = new System.Drawing.Size(60, 23);
            this.btn查询.TabIndex = 2;
            this.btn查询.Text = "查询";
            this.btn查询.Click += new System.EventHandler(this.btn查询_Click);
            // 
            // dtp开始日期
            // 
            this.dtp开始日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp开始日期.Location = new System.Drawing.Point(8, 60);
            this.dtp开始日期.Name = "dtp开始日期";
            this.dtp开始日期.Size = new System.Drawing.Size(110, 21);
            this.dtp开始日期.TabIndex = 3;
            // 
            // dtp结束日期
            // 
            this.dtp结束日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp结束日期.Location = new System.Drawing.Point(124, 60);
            this.dtp结束日期.Name = "dtp结束日期";
            this.dtp结束日期.Size = new System.Drawing.Size(110, 21);
            this.dtp结束日期.TabIndex = 4;
            // 
            // cbo供应商
            // 
            this.cbo供应商.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo供应商.Location = new System.Drawing.Point(240, 60);
            this.cbo供应商.Name = "cbo供应商";
            this.cbo供应商.Size = new System.Drawing.Size(110, 20);
            this.cbo供应商.TabIndex = 5;
            // 
            // cbo物资
            // 
            this.cbo物资.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo物资.Location = new System.Drawing.Point(356, 60);
            this.cbo物资.Name = "cbo物资";
            this.cbo物资.Size = new System.Drawing.Size(110, 20);
            this.cbo物资.TabIndex = 6;
            // 
            // abDwV9V8Ts
            // 
            this.abDwV9V8Ts.Location = new System.Drawing.Point(472, 60);
            this.abDwV9V8Ts.Name = "abDwV9V8Ts";
            this.abDwV9V8Ts.Size = new System.Drawing.Size(100, 21);
            this.abDwV9V8Ts.TabIndex = 7;
            // 
            // KWYwmEoDIJ
            // 
            this.KWYwmEoDIJ.Location = new System.Drawing.Point(578, 60);
            this.KWYwmEoDIJ.Name = "KWYwmEoDIJ";
            this.KWYwmEoDIJ.Size = new System.Drawing.Size(100, 21);
            this.KWYwmEoDIJ.TabIndex = 8;
            // 
            // lsvQuery
            // 
            this.lsvQuery.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col序号, this.col日期, this.col品名, this.col产地, this.col单位,
            this.col数量, this.col单价, this.col金额, this.col备注});
            this.lsvQuery.ContextMenuStrip = this.cms采购登记;
            this.lsvQuery.FullRowSelect = true;
            this.lsvQuery.GridLines = true;
            this.lsvQuery.HideSelection = false;
            this.lsvQuery.Location = new System.Drawing.Point(8, 88);
            this.lsvQuery.Name = "lsvQuery";
            this.lsvQuery.Size = new System.Drawing.Size(690, 340);
            this.lsvQuery.TabIndex = 9;
            this.lsvQuery.UseCompatibleStateImageBehavior = false;
            this.lsvQuery.View = System.Windows.Forms.View.Details;
            this.lsvQuery.VirtualMode = true;
            this.lsvQuery.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lsvQuery_MouseDoubleClick);
            this.lsvQuery.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lsvQuery_RetrieveVirtualItem);
            this.col序号.Text = "序号";
            this.col序号.Width = 45;
            this.col日期.Text = "日期";
            this.col日期.Width = 80;
            this.col品名.Text = "品名";
            this.col品名.Width = 100;
            this.col产地.Text = "产地";
            this.col产地.Width = 80;
            this.col单位.Text = "单位";
            this.col单位.Width = 50;
            this.col数量.Text = "数量";
            this.col数量.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.col单价.Text = "单价";
            this.col单价.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.col金额.Text = "金额";
            this.col金额.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.col金额.Width = 80;
            this.col备注.Text = "备注";
            this.col备注.Width = 130;
            // 
            // cms采购登记
            // 
            this.cms采购登记.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购登记修改ToolStripMenuItem, this.采购登记删除ToolStripMenuItem});
            this.cms采购登记.Name = "cms采购登记";
            this.采购登记修改ToolStripMenuItem.Name = "采购登记修改ToolStripMenuItem";
            this.采购登记修改ToolStripMenuItem.Text = "修改";
            this.采购登记修改ToolStripMenuItem.Click += new System.EventHandler(this.采购登记修改ToolStripMenuItem_Click);
            this.采购登记删除ToolStripMenuItem.Name = "采购登记删除ToolStripMenuItem";
            this.采购登记删除ToolStripMenuItem.Text = "删除";
            this.采购登记删除ToolStripMenuItem.Click += new System.EventHandler(this.采购登记删除ToolStripMenuItem_Click);
            // 
            // lbl数量合计 / txt数量合计
            // 
            this.lbl数量合计.AutoSize = true;
            this.lbl数量合计.Location = new System.Drawing.Point(8, 438);
            this.lbl数量合计.Text = "数量合计";
            this.txt数量合计.Location = new System.Drawing.Point(70, 434);
            this.txt数量合计.Name = "txt数量合计";
            this.txt数量合计.ReadOnly = true;
            this.txt数量合计.Size = new System.Drawing.Size(100, 21);
            this.txt数量合计.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl金额合计 / txt金额合计
            // 
            this.lbl金额合计.AutoSize = true;
            this.lbl金额合计.Location = new System.Drawing.Point(190, 438);
            this.lbl金额合计.Text = "金额合计";
            this.txt金额合计.Location = new System.Drawing.Point(252, 434);
            this.txt金额合计.Name = "txt金额合计";
            this.txt金额合计.ReadOnly = true;
            this.txt金额合计.Size = new System.Drawing.Size(100, 21);
            this.txt金额合计.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 464);
            this.Controls.Add(this.cbo查询方式);
            this.Controls.Add(this.txt查询内容);
            this.Controls.Add(this.btn查询);
            this.Controls.Add(this.dtp开始日期);
            this.Controls.Add(this.dtp结束日期);
            this.Controls.Add(this.cbo供应商);
            this.Controls.Add(this.cbo物资);
            this.Controls.Add(this.abDwV9V8Ts);
            this.Controls.Add(this.KWYwmEoDIJ);
            this.Controls.Add(this.lsvQuery);
            this.Controls.Add(this.lbl数量合计);
            this.Controls.Add(this.txt数量合计);
            this.Controls.Add(this.lbl金额合计);
            this.Controls.Add(this.txt金额合计);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrame";
            this.Text = "采购登记";
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.cms采购登记.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 单据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入库单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 出库单ToolStripMenuItem;
        private System.Windows.Forms.ComboBox cbo查询方式;
        private System.Windows.Forms.TextBox txt查询内容;
        private System.Windows.Forms.Button btn查询;
        private System.Windows.Forms.DateTimePicker dtp开始日期;
        private System.Windows.Forms.DateTimePicker dtp结束日期;
        private System.Windows.Forms.ComboBox cbo供应商;
        private System.Windows.Forms.ComboBox cbo物资;
        private System.Windows.Forms.TextBox abDwV9V8Ts;
        private System.Windows.Forms.TextBox KWYwmEoDIJ;
        private System.Windows.Forms.ListView lsvQuery;
        private System.Windows.Forms.ColumnHeader col序号;
        private System.Windows.Forms.ColumnHeader col日期;
        private System.Windows.Forms.ColumnHeader col品名;
        private System.Windows.Forms.ColumnHeader col产地;
        private System.Windows.Forms.ColumnHeader col单位;
        private System.Windows.Forms.ColumnHeader col数量;
        private System.Windows.Forms.ColumnHeader col单价;
        private System.Windows.Forms.ColumnHeader col金额;
        private System.Windows.Forms.ColumnHeader col备注;
        private System.Windows.Forms.ContextMenuStrip cms采购登记;
        private System.Windows.Forms.ToolStripMenuItem 采购登记修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购登记删除ToolStripMenuItem;
        private System.Windows.Forms.Label lbl数量合计;
        private System.Windows.Forms.TextBox txt数量合计;
        private System.Windows.Forms.Label lbl金额合计;
        private System.Windows.Forms.TextBox txt金额合计;

        // 查询结果，虚拟列表按下标取行
        private System.Collections.ArrayList m_listVirtual = new System.Collections.ArrayList();
    }
}
