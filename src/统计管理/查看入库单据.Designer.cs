namespace dratalin.统计管理
{
    public partial class 查看入库单据 : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNote = new System.Windows.Forms.TextBox();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.btnSelectSupplier = new System.Windows.Forms.Button();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblAdd = new System.Windows.Forms.Label();
            this.cboHandler = new System.Windows.Forms.ComboBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cboWarehouse = new System.Windows.Forms.ComboBox();
            this.cboDepartment = new System.Windows.Forms.ComboBox();
            this.lblOrder = new System.Windows.Forms.Label();
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtSupplier = new System.Windows.Forms.TextBox();
            this.btnTool9 = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnQuery2 = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDeleteRow = new System.Windows.Forms.Button();
            this.btnSmartEntry = new System.Windows.Forms.Button();
            this.lvItems = new System.Windows.Forms.ListView();
            this.colOrderNo = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colSpec = new System.Windows.Forms.ColumnHeader();
            this.colQuantity = new System.Windows.Forms.ColumnHeader();
            this.colPrice = new System.Windows.Forms.ColumnHeader();
            this.colExtra = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colLast = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.grpFilter.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.SystemColors.Window;
            this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNote.Location = new System.Drawing.Point(521, 8);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(100, 15);
            this.txtNote.TabIndex = 28;
            this.txtNote.TabStop = false;
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.btnSelectSupplier);
            this.grpFilter.Controls.Add(this.dtpDate);
            this.grpFilter.Controls.Add(this.lblWarehouse);
            this.grpFilter.Controls.Add(this.lblRemark);
            this.grpFilter.Controls.Add(this.lblSupplier);
            this.grpFilter.Controls.Add(this.lblCustomer);
            this.grpFilter.Controls.Add(this.lblEnd);
            this.grpFilter.Controls.Add(this.cboType);
            this.grpFilter.Controls.Add(this.lblAdd);
            this.grpFilter.Controls.Add(this.cboHandler);
            this.grpFilter.Controls.Add(this.lblFrom);
            this.grpFilter.Controls.Add(this.cboWarehouse);
            this.grpFilter.Controls.Add(this.cboDepartment);
            this.grpFilter.Controls.Add(this.lblOrder);
            this.grpFilter.Controls.Add(this.txtBillNo);
            this.grpFilter.Controls.Add(this.txtRemark);
            this.grpFilter.Controls.Add(this.txtSupplier);
            this.grpFilter.Location = new System.Drawing.Point(8, 37);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(592, 92);
            this.grpFilter.TabIndex = 27;
            this.grpFilter.TabStop = false;
            // 
            // btnSelectSupplier
            // 
            this.btnSelectSupplier.Location = new System.Drawing.Point(366, 39);
            this.btnSelectSupplier.Name = "btnSelectSupplier";
            this.btnSelectSupplier.Size = new System.Drawing.Size(22, 22);
            this.btnSelectSupplier.TabIndex = 6;
            this.btnSelectSupplier.Text = "";
            this.btnSelectSupplier.UseVisualStyleBackColor = true;
            this.btnSelectSupplier.Click += new System.EventHandler(this.btnSelectSupplier_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(55, 15);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(109, 21);
            this.dtpDate.TabIndex = 5;
            this.dtpDate.ValueChanged += new System.EventHandler(this.公共_内容_Changed);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new System.Drawing.Point(173, 68);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(53, 12);
            this.lblWarehouse.TabIndex = 2;
            this.lblWarehouse.Text = "      仓库";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(13, 68);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(41, 12);
            this.lblRemark.TabIndex = 2;
            this.lblRemark.Text = "   备注";
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(173, 44);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(53, 12);
            this.lblSupplier.TabIndex = 2;
            this.lblSupplier.Text = "      供应商";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(391, 19);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(53, 12);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "结算客户";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(173, 19);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(53, 12);
            this.lblEnd.TabIndex = 2;
            this.lblEnd.Text = "      结束";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(447, 40);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(121, 20);
            this.cboType.TabIndex = 0;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.公共_内容_Changed);
            // 
            // lblAdd
            // 
            this.lblAdd.AutoSize = true;
            this.lblAdd.Location = new System.Drawing.Point(391, 44);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(53, 12);
            this.lblAdd.TabIndex = 1;
            this.lblAdd.Text = "      添加";
            // 
            // cboHandler
            // 
            this.cboHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHandler.FormattingEnabled = true;
            this.cboHandler.Location = new System.Drawing.Point(55, 40);
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(109, 20);
            this.cboHandler.TabIndex = 0;
            this.cboHandler.SelectedIndexChanged += new System.EventHandler(this.公共_内容_Changed);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(13, 44);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(41, 12);
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "       从";
            // 
            // cboWarehouse
            // 
            this.cboWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWarehouse.FormattingEnabled = true;
            this.cboWarehouse.Location = new System.Drawing.Point(447, 15);
            this.cboWarehouse.Name = "cboWarehouse";
            this.cboWarehouse.Size = new System.Drawing.Size(121, 20);
            this.cboWarehouse.TabIndex = 0;
            this.cboWarehouse.SelectedIndexChanged += new System.EventHandler(this.公共_内容_Changed);
            // 
            // cboDepartment
            // 
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment.FormattingEnabled = true;
            this.cboDepartment.Location = new System.Drawing.Point(228, 15);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Size = new System.Drawing.Size(136, 20);
            this.cboDepartment.TabIndex = 0;
            this.cboDepartment.SelectedIndexChanged += new System.EventHandler(this.公共_内容_Changed);
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(13, 19);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(41, 12);
            this.lblOrder.TabIndex = 1;
            this.lblOrder.Text = "入库单";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(228, 64);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(340, 21);
            this.txtBillNo.TabIndex = 3;
            this.txtBillNo.TextChanged += new System.EventHandler(this.公共_内容_Changed);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(55, 64);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(109, 21);
            this.txtRemark.TabIndex = 3;
            this.txtRemark.TextChanged += new System.EventHandler(this.公共_内容_Changed);
            // 
            // txtSupplier
            // 
            this.txtSupplier.BackColor = System.Drawing.Color.White;
            this.txtSupplier.Location = new System.Drawing.Point(228, 40);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(136, 21);
            this.txtSupplier.TabIndex = 3;
            this.txtSupplier.TextChanged += new System.EventHandler(this.公共_内容_Changed);
            // 
            // btnTool9
            // 
            this.btnTool9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTool9.Location = new System.Drawing.Point(434, 8);
            this.btnTool9.Name = "btnTool9";
            this.btnTool9.Size = new System.Drawing.Size(39, 23);
            this.btnTool9.TabIndex = 23;
            this.btnTool9.Text = "";
            this.btnTool9.UseVisualStyleBackColor = true;
            // 
            // btnAudit
            // 
            this.btnAudit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAudit.Location = new System.Drawing.Point(201, 8);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(39, 23);
            this.btnAudit.TabIndex = 22;
            this.btnAudit.Text = "";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.公共_btn_审核_Click);
            // 
            // btnQuery2
            // 
            this.btnQuery2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery2.Location = new System.Drawing.Point(362, 8);
            this.btnQuery2.Name = "btnQuery2";
            this.btnQuery2.Size = new System.Drawing.Size(53, 23);
            this.btnQuery2.TabIndex = 24;
            this.btnQuery2.Text = "      查询";
            this.btnQuery2.UseVisualStyleBackColor = true;
            // 
            // btnQuery
            // 
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.Location = new System.Drawing.Point(303, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(53, 23);
            this.btnQuery.TabIndex = 26;
            this.btnQuery.Text = "      查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(258, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(39, 23);
            this.btnPrint.TabIndex = 25;
            this.btnPrint.Text = "       打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(157, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(39, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.公共_btn_取消_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(98, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(39, 23);
            this.btnDelete.TabIndex = 21;
            this.btnDelete.Text = "      查找";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.公共_btn_删除_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(8, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(39, 23);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.公共_btn_增加_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(53, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(39, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "      查找";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.公共_btn_保存_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.Location = new System.Drawing.Point(511, 132);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(89, 23);
            this.btnDeleteRow.TabIndex = 15;
            this.btnDeleteRow.Text = "       删除行";
            this.btnDeleteRow.UseVisualStyleBackColor = true;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnSmartEntry
            // 
            this.btnSmartEntry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmartEntry.Location = new System.Drawing.Point(398, 132);
            this.btnSmartEntry.Name = "btnSmartEntry";
            this.btnSmartEntry.Size = new System.Drawing.Size(89, 23);
            this.btnSmartEntry.TabIndex = 16;
            this.btnSmartEntry.Text = "      智能录入";
            this.btnSmartEntry.UseVisualStyleBackColor = true;
            this.btnSmartEntry.Click += new System.EventHandler(this.btnSmartEntry_Click);
            // 
            // lvItems
            // 
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOrderNo,
            this.colName,
            this.colSpec,
            this.colQuantity,
            this.colPrice,
            this.colExtra,
            this.colAmount,
            this.colLast});
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridLines = true;
            this.lvItems.HideSelection = false;
            this.lvItems.Location = new System.Drawing.Point(8, 161);
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(690, 270);
            this.lvItems.TabIndex = 17;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.VirtualMode = true;
            this.lvItems.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lvItems_RetrieveVirtualItem);
            // 
            // colOrderNo
            // 
            this.colOrderNo.Text = "单据编号";
            this.colOrderNo.Width = 45;
            // 
            // colName
            // 
            this.colName.Text = "商品名称";
            this.colName.Width = 100;
            // 
            // colSpec
            // 
            this.colSpec.Text = "规格型号";
            this.colSpec.Width = 80;
            // 
            // colQuantity
            // 
            this.colQuantity.Text = "数量";
            this.colQuantity.Width = 80;
            // 
            // colPrice
            // 
            this.colPrice.Text = "单价";
            this.colPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPrice.Width = 80;
            // 
            // colExtra
            // 
            this.colExtra.Text = "";
            this.colExtra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colAmount
            // 
            this.colAmount.Text = "金额";
            this.colAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colAmount.Width = 100;
            // 
            // colLast
            // 
            this.colLast.Text = "";
            this.colLast.Width = 140;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 432);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(707, 22);
            this.statusStrip1.TabIndex = 29;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = false;
            this.lblStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(692, 17);
            this.lblStatus.Spring = true;
            this.lblStatus.Text = "注：若左侧用户名为红色则该客户信息暂时不可用";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(170, 139);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(53, 12);
            this.lblQuantity.TabIndex = 31;
            this.lblQuantity.Text = "      数量";
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.AutoSize = true;
            this.lblOrderNo.Location = new System.Drawing.Point(10, 138);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(53, 12);
            this.lblOrderNo.TabIndex = 30;
            this.lblOrderNo.Text = "单据编号";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(224, 134);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(96, 21);
            this.txtQuantity.TabIndex = 33;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(63, 134);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(95, 21);
            this.txtAmount.TabIndex = 32;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // 查看入库单据
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(707, 454);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.btnTool9);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.btnQuery2);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDeleteRow);
            this.Controls.Add(this.btnSmartEntry);
            this.Controls.Add(this.lvItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "查看入库单据";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查看入库单据";
            this.Load += new System.EventHandler(this.查看入库单据_Load);
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.GroupBox grpFilter;
        private System.Windows.Forms.Button btnSelectSupplier;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblAdd;
        private System.Windows.Forms.ComboBox cboHandler;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ComboBox cboWarehouse;
        private System.Windows.Forms.ComboBox cboDepartment;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.TextBox txtBillNo;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtSupplier;
        private System.Windows.Forms.Button btnTool9;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnQuery2;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDeleteRow;
        private System.Windows.Forms.Button btnSmartEntry;
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.ColumnHeader colOrderNo;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colSpec;
        private System.Windows.Forms.ColumnHeader colQuantity;
        private System.Windows.Forms.ColumnHeader colPrice;
        private System.Windows.Forms.ColumnHeader colExtra;
        private System.Windows.Forms.ColumnHeader colAmount;
        private System.Windows.Forms.ColumnHeader colLast;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.TextBox txtAmount;
    }
}
