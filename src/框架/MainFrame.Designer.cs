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
            this.PB5pkPb08P = new System.Windows.Forms.ComboBox();
            this.mXDpR5FZXJ = new System.Windows.Forms.TextBox();
            this.btn查询 = new System.Windows.Forms.Button();
            this.tu0wYkO8GJ = new System.Windows.Forms.DateTimePicker();
            this.OtxwuWNmrP = new System.Windows.Forms.DateTimePicker();
            this.YEnwnn76JN = new System.Windows.Forms.ComboBox();
            this.mFZwRffG9n = new System.Windows.Forms.ComboBox();
            this.abDwV9V8Ts = new System.Windows.Forms.TextBox();
            this.KWYwmEoDIJ = new System.Windows.Forms.TextBox();
            this.fktpVK45XJ = new System.Windows.Forms.ListView();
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
            this.i6KjqNQCpW = new System.Windows.Forms.TextBox();
            this.lbl金额合计 = new System.Windows.Forms.Label();
            this.As7jyQQBpi = new System.Windows.Forms.TextBox();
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
            // PB5pkPb08P
            // 
            this.PB5pkPb08P.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PB5pkPb08P.Items.AddRange(new object[] { "全部", "品名", "产地", "日期" });
            this.PB5pkPb08P.Location = new System.Drawing.Point(8, 32);
            this.PB5pkPb08P.Name = "PB5pkPb08P";
            this.PB5pkPb08P.Size = new System.Drawing.Size(80, 20);
            this.PB5pkPb08P.TabIndex = 0;
            // 
            // mXDpR5FZXJ
            // 
            this.mXDpR5FZXJ.Location = new System.Drawing.Point(94, 32);
            this.mXDpR5FZXJ.Name = "mXDpR5FZXJ";
            this.mXDpR5FZXJ.Size = new System.Drawing.Size(160, 21);
            this.mXDpR5FZXJ.TabIndex = 1;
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
            // tu0wYkO8GJ
            // 
            this.tu0wYkO8GJ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tu0wYkO8GJ.Location = new System.Drawing.Point(8, 60);
            this.tu0wYkO8GJ.Name = "tu0wYkO8GJ";
            this.tu0wYkO8GJ.Size = new System.Drawing.Size(110, 21);
            this.tu0wYkO8GJ.TabIndex = 3;
            // 
            // OtxwuWNmrP
            // 
            this.OtxwuWNmrP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.OtxwuWNmrP.Location = new System.Drawing.Point(124, 60);
            this.OtxwuWNmrP.Name = "OtxwuWNmrP";
            this.OtxwuWNmrP.Size = new System.Drawing.Size(110, 21);
            this.OtxwuWNmrP.TabIndex = 4;
            // 
            // YEnwnn76JN
            // 
            this.YEnwnn76JN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YEnwnn76JN.Location = new System.Drawing.Point(240, 60);
            this.YEnwnn76JN.Name = "YEnwnn76JN";
            this.YEnwnn76JN.Size = new System.Drawing.Size(110, 20);
            this.YEnwnn76JN.TabIndex = 5;
            // 
            // mFZwRffG9n
            // 
            this.mFZwRffG9n.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mFZwRffG9n.Location = new System.Drawing.Point(356, 60);
            this.mFZwRffG9n.Name = "mFZwRffG9n";
            this.mFZwRffG9n.Size = new System.Drawing.Size(110, 20);
            this.mFZwRffG9n.TabIndex = 6;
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
            // fktpVK45XJ
            // 
            this.fktpVK45XJ.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col序号, this.col日期, this.col品名, this.col产地, this.col单位,
            this.col数量, this.col单价, this.col金额, this.col备注});
            this.fktpVK45XJ.ContextMenuStrip = this.cms采购登记;
            this.fktpVK45XJ.FullRowSelect = true;
            this.fktpVK45XJ.GridLines = true;
            this.fktpVK45XJ.HideSelection = false;
            this.fktpVK45XJ.Location = new System.Drawing.Point(8, 88);
            this.fktpVK45XJ.Name = "fktpVK45XJ";
            this.fktpVK45XJ.Size = new System.Drawing.Size(690, 340);
            this.fktpVK45XJ.TabIndex = 9;
            this.fktpVK45XJ.UseCompatibleStateImageBehavior = false;
            this.fktpVK45XJ.View = System.Windows.Forms.View.Details;
            this.fktpVK45XJ.VirtualMode = true;
            this.fktpVK45XJ.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lsvQuery_MouseDoubleClick);
            this.fktpVK45XJ.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lsvQuery_RetrieveVirtualItem);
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
            // lbl数量合计 / i6KjqNQCpW
            // 
            this.lbl数量合计.AutoSize = true;
            this.lbl数量合计.Location = new System.Drawing.Point(8, 438);
            this.lbl数量合计.Text = "数量合计";
            this.i6KjqNQCpW.Location = new System.Drawing.Point(70, 434);
            this.i6KjqNQCpW.Name = "i6KjqNQCpW";
            this.i6KjqNQCpW.ReadOnly = true;
            this.i6KjqNQCpW.Size = new System.Drawing.Size(100, 21);
            this.i6KjqNQCpW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl金额合计 / As7jyQQBpi
            // 
            this.lbl金额合计.AutoSize = true;
            this.lbl金额合计.Location = new System.Drawing.Point(190, 438);
            this.lbl金额合计.Text = "金额合计";
            this.As7jyQQBpi.Location = new System.Drawing.Point(252, 434);
            this.As7jyQQBpi.Name = "As7jyQQBpi";
            this.As7jyQQBpi.ReadOnly = true;
            this.As7jyQQBpi.Size = new System.Drawing.Size(100, 21);
            this.As7jyQQBpi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 464);
            this.Controls.Add(this.PB5pkPb08P);
            this.Controls.Add(this.mXDpR5FZXJ);
            this.Controls.Add(this.btn查询);
            this.Controls.Add(this.tu0wYkO8GJ);
            this.Controls.Add(this.OtxwuWNmrP);
            this.Controls.Add(this.YEnwnn76JN);
            this.Controls.Add(this.mFZwRffG9n);
            this.Controls.Add(this.abDwV9V8Ts);
            this.Controls.Add(this.KWYwmEoDIJ);
            this.Controls.Add(this.fktpVK45XJ);
            this.Controls.Add(this.lbl数量合计);
            this.Controls.Add(this.i6KjqNQCpW);
            this.Controls.Add(this.lbl金额合计);
            this.Controls.Add(this.As7jyQQBpi);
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
        private System.Windows.Forms.ComboBox PB5pkPb08P;
        private System.Windows.Forms.TextBox mXDpR5FZXJ;
        private System.Windows.Forms.Button btn查询;
        private System.Windows.Forms.DateTimePicker tu0wYkO8GJ;
        private System.Windows.Forms.DateTimePicker OtxwuWNmrP;
        private System.Windows.Forms.ComboBox YEnwnn76JN;
        private System.Windows.Forms.ComboBox mFZwRffG9n;
        private System.Windows.Forms.TextBox abDwV9V8Ts;
        private System.Windows.Forms.TextBox KWYwmEoDIJ;
        private System.Windows.Forms.ListView fktpVK45XJ;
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
        private System.Windows.Forms.TextBox i6KjqNQCpW;
        private System.Windows.Forms.Label lbl金额合计;
        private System.Windows.Forms.TextBox As7jyQQBpi;

        // 查询结果，虚拟列表按下标取行
        private System.Collections.ArrayList m_listVirtual = new System.Collections.ArrayList();
    }
}
