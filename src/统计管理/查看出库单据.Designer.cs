using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace dratalin.统计管理
{
    public partial class 查看出库单据 : Form
    {
        /// <summary>
        /// List runs in virtual mode; RetrieveVirtualItem must supply every row up to
        /// VirtualListSize.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.buttonSelectCustomer = new System.Windows.Forms.Button();
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.labelRemark = new System.Windows.Forms.Label();
            this.labelGoodsNo = new System.Windows.Forms.Label();
            this.labelWarehouse = new System.Windows.Forms.Label();
            this.labelNo = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.labelInvoice = new System.Windows.Forms.Label();
            this.comboBoxSalesman = new System.Windows.Forms.ComboBox();
            this.labelSalesman = new System.Windows.Forms.Label();
            this.comboBoxWarehouse = new System.Windows.Forms.ComboBox();
            this.comboBoxDepartment = new System.Windows.Forms.ComboBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.textBoxBillNo = new System.Windows.Forms.TextBox();
            this.textBoxRemark = new System.Windows.Forms.TextBox();
            this.textBoxCustomer = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonAudit = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSearchNo = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDeleteLine = new System.Windows.Forms.Button();
            this.buttonAddLine = new System.Windows.Forms.Button();
            this.listViewBills = new System.Windows.Forms.ListView();
            this.columnRemark = new System.Windows.Forms.ColumnHeader();
            this.columnItem = new System.Windows.Forms.ColumnHeader();
            this.columnDanNoTo = new System.Windows.Forms.ColumnHeader();
            this.columnDanNoFrom = new System.Windows.Forms.ColumnHeader();
            this.columnCost = new System.Windows.Forms.ColumnHeader();
            this.columnKinds = new System.Windows.Forms.ColumnHeader();
            this.columnAmount = new System.Windows.Forms.ColumnHeader();
            this.columnQuantity = new System.Windows.Forms.ColumnHeader();
            this.labelStat2 = new System.Windows.Forms.Label();
            this.labelStat1 = new System.Windows.Forms.Label();
            this.textBoxQuantity = new System.Windows.Forms.TextBox();
            this.textBoxAmount = new System.Windows.Forms.TextBox();
            this.statusStrip1.SuspendLayout();
            this.groupBoxFilter.SuspendLayout();
            this.SuspendLayout();

            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 430);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(705, 22);
            this.statusStrip1.TabIndex = 44;
            this.statusStrip1.Text = "statusStrip1";

            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(690, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "双击 某行 导出出库单据PDF";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.textBoxInfo.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxInfo.Location = new System.Drawing.Point(500, 4);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.Size = new System.Drawing.Size(100, 15);
            this.textBoxInfo.TabIndex = 43;
            this.textBoxInfo.WordWrap = false;

            this.groupBoxFilter.Controls.Add(this.buttonSelectCustomer);
            this.groupBoxFilter.Controls.Add(this.dateTimePickerDate);
            this.groupBoxFilter.Controls.Add(this.label1);
            this.groupBoxFilter.Controls.Add(this.labelRemark);
            this.groupBoxFilter.Controls.Add(this.labelGoodsNo);
            this.groupBoxFilter.Controls.Add(this.labelWarehouse);
            this.groupBoxFilter.Controls.Add(this.labelNo);
            this.groupBoxFilter.Controls.Add(this.comboBoxType);
            this.groupBoxFilter.Controls.Add(this.labelInvoice);
            this.groupBoxFilter.Controls.Add(this.comboBoxSalesman);
            this.groupBoxFilter.Controls.Add(this.labelSalesman);
            this.groupBoxFilter.Controls.Add(this.comboBoxWarehouse);
            this.groupBoxFilter.Controls.Add(this.comboBoxDepartment);
            this.groupBoxFilter.Controls.Add(this.labelDate);
            this.groupBoxFilter.Controls.Add(this.textBoxBillNo);
            this.groupBoxFilter.Controls.Add(this.textBoxRemark);
            this.groupBoxFilter.Controls.Add(this.textBoxCustomer);
            this.groupBoxFilter.Location = new System.Drawing.Point(8, 33);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.Size = new System.Drawing.Size(592, 92);
            this.groupBoxFilter.TabIndex = 42;
            this.groupBoxFilter.TabStop = false;

            this.buttonSelectCustomer.Location = new System.Drawing.Point(366, 39);
            this.buttonSelectCustomer.Name = "buttonSelectCustomer";
            this.buttonSelectCustomer.Size = new System.Drawing.Size(22, 22);
            this.buttonSelectCustomer.TabIndex = 6;
            this.buttonSelectCustomer.Text = "buttonSelectGoods";
            this.buttonSelectCustomer.UseVisualStyleBackColor = true;
            this.buttonSelectCustomer.Click += new System.EventHandler(this.SelectCustomerButton_Click);

            this.dateTimePickerDate.Location = new System.Drawing.Point(55, 15);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new System.Drawing.Size(109, 21);
            this.dateTimePickerDate.TabIndex = 5;
            this.dateTimePickerDate.ValueChanged += new System.EventHandler(this.Field_Changed);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(173, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";

            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(13, 68);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(41, 12);
            this.labelRemark.TabIndex = 2;
            this.labelRemark.Text = "备 注：";

            this.labelGoodsNo.AutoSize = true;
            this.labelGoodsNo.Location = new System.Drawing.Point(173, 44);
            this.labelGoodsNo.Name = "labelGoodsNo";
            this.labelGoodsNo.Size = new System.Drawing.Size(53, 12);
            this.labelGoodsNo.TabIndex = 2;
            this.labelGoodsNo.Text = "商品编号：";

            this.labelWarehouse.AutoSize = true;
            this.labelWarehouse.Location = new System.Drawing.Point(391, 19);
            this.labelWarehouse.Name = "labelWarehouse";
            this.labelWarehouse.Size = new System.Drawing.Size(53, 12);
            this.labelWarehouse.TabIndex = 2;
            this.labelWarehouse.Text = "出库仓库：";

            this.labelNo.AutoSize = true;
            this.labelNo.Location = new System.Drawing.Point(173, 19);
            this.labelNo.Name = "labelNo";
            this.labelNo.Size = new System.Drawing.Size(53, 12);
            this.labelNo.TabIndex = 2;
            this.labelNo.Text = "编号：";

            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(447, 40);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(121, 20);
            this.comboBoxType.TabIndex = 0;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);

            this.labelInvoice.AutoSize = true;
            this.labelInvoice.Location = new System.Drawing.Point(391, 44);
            this.labelInvoice.Name = "labelInvoice";
            this.labelInvoice.Size = new System.Drawing.Size(53, 12);
            this.labelInvoice.TabIndex = 1;
            this.labelInvoice.Text = "发 票号：";

            this.comboBoxSalesman.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSalesman.FormattingEnabled = true;
            this.comboBoxSalesman.Location = new System.Drawing.Point(55, 40);
            this.comboBoxSalesman.Name = "comboBoxSalesman";
            this.comboBoxSalesman.Size = new System.Drawing.Size(109, 20);
            this.comboBoxSalesman.TabIndex = 0;
            this.comboBoxSalesman.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);

            this.labelSalesman.AutoSize = true;
            this.labelSalesman.Location = new System.Drawing.Point(13, 44);
            this.labelSalesman.Name = "labelSalesman";
            this.labelSalesman.Size = new System.Drawing.Size(41, 12);
            this.labelSalesman.TabIndex = 1;
            this.labelSalesman.Text = "业务员：";

            this.comboBoxWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWarehouse.FormattingEnabled = true;
            this.comboBoxWarehouse.Location = new System.Drawing.Point(447, 15);
            this.comboBoxWarehouse.Name = "comboBoxWarehouse";
            this.comboBoxWarehouse.Size = new System.Drawing.Size(121, 20);
            this.comboBoxWarehouse.TabIndex = 0;
            this.comboBoxWarehouse.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);

            this.comboBoxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDepartment.FormattingEnabled = true;
            this.comboBoxDepartment.Location = new System.Drawing.Point(228, 15);
            this.comboBoxDepartment.Name = "comboBoxDepartment";
            this.comboBoxDepartment.Size = new System.Drawing.Size(136, 20);
            this.comboBoxDepartment.TabIndex = 0;
            this.comboBoxDepartment.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);

            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(13, 19);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(41, 12);
            this.labelDate.TabIndex = 1;
            this.labelDate.Text = "从 日期";

            this.textBoxBillNo.Location = new System.Drawing.Point(228, 64);
            this.textBoxBillNo.Name = "textBoxBillNo";
            this.textBoxBillNo.Size = new System.Drawing.Size(340, 21);
            this.textBoxBillNo.TabIndex = 3;
            this.textBoxBillNo.TextChanged += new System.EventHandler(this.Field_Changed);

            this.textBoxRemark.Location = new System.Drawing.Point(55, 64);
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.Size = new System.Drawing.Size(109, 21);
            this.textBoxRemark.TabIndex = 3;
            this.textBoxRemark.TextChanged += new System.EventHandler(this.Field_Changed);

            this.textBoxCustomer.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxCustomer.Location = new System.Drawing.Point(228, 40);
            this.textBoxCustomer.Name = "textBoxCustomer";
            this.textBoxCustomer.ReadOnly = true;
            this.textBoxCustomer.Size = new System.Drawing.Size(136, 21);
            this.textBoxCustomer.TabIndex = 3;
            this.textBoxCustomer.TextChanged += new System.EventHandler(this.Field_Changed);

            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(434, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(39, 23);
            this.button1.TabIndex = 38;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;

            this.buttonAudit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAudit.Location = new System.Drawing.Point(201, 4);
            this.buttonAudit.Name = "buttonAudit";
            this.buttonAudit.Size = new System.Drawing.Size(39, 23);
            this.buttonAudit.TabIndex = 37;
            this.buttonAudit.Text = "客户";
            this.buttonAudit.UseVisualStyleBackColor = true;
            this.buttonAudit.Click += new System.EventHandler(this.AuditButton_Click);

            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.Location = new System.Drawing.Point(362, 4);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(53, 23);
            this.buttonAdd.TabIndex = 39;
            this.buttonAdd.Text = "新 增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.NewButton_Click);

            this.buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearch.Location = new System.Drawing.Point(303, 4);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(53, 23);
            this.buttonSearch.TabIndex = 41;
            this.buttonSearch.Text = "查 询";
            this.buttonSearch.UseVisualStyleBackColor = true;

            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(258, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(39, 23);
            this.button2.TabIndex = 40;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;

            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(157, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(39, 23);
            this.buttonCancel.TabIndex = 35;
            this.buttonCancel.Text = "单号";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.CancelButton_Click);

            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Location = new System.Drawing.Point(98, 4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(39, 23);
            this.buttonDelete.TabIndex = 36;
            this.buttonDelete.Text = "button3";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.DeleteButton_Click);

            this.buttonSearchNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchNo.Location = new System.Drawing.Point(8, 4);
            this.buttonSearchNo.Name = "buttonSearchNo";
            this.buttonSearchNo.Size = new System.Drawing.Size(39, 23);
            this.buttonSearchNo.TabIndex = 34;
            this.buttonSearchNo.Text = "编号";
            this.buttonSearchNo.UseVisualStyleBackColor = true;

            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Location = new System.Drawing.Point(53, 4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(39, 23);
            this.buttonSave.TabIndex = 33;
            this.buttonSave.Text = "日期";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.SaveButton_Click);

            this.buttonDeleteLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteLine.Location = new System.Drawing.Point(511, 128);
            this.buttonDeleteLine.Name = "buttonDeleteLine";
            this.buttonDeleteLine.Size = new System.Drawing.Size(89, 23);
            this.buttonDeleteLine.TabIndex = 30;
            this.buttonDeleteLine.Text = "button4";
            this.buttonDeleteLine.UseVisualStyleBackColor = true;
            this.buttonDeleteLine.Click += new System.EventHandler(this.DeleteLineButton_Click);

            this.buttonAddLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddLine.Location = new System.Drawing.Point(398, 128);
            this.buttonAddLine.Name = "buttonAddLine";
            this.buttonAddLine.Size = new System.Drawing.Size(89, 23);
            this.buttonAddLine.TabIndex = 31;
            this.buttonAddLine.Text = "修改备注";
            this.buttonAddLine.UseVisualStyleBackColor = true;
            this.buttonAddLine.Click += new System.EventHandler(this.AddLineButton_Click);

            this.listViewBills.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnRemark,
                this.columnItem,
                this.columnDanNoTo,
                this.columnDanNoFrom,
                this.columnCost,
                this.columnKinds,
                this.columnAmount,
                this.columnQuantity});
            this.listViewBills.FullRowSelect = true;
            this.listViewBills.GridLines = true;
            this.listViewBills.HideSelection = false;
            this.listViewBills.Location = new System.Drawing.Point(8, 157);
            this.listViewBills.Name = "listViewBills";
            this.listViewBills.Size = new System.Drawing.Size(690, 270);
            this.listViewBills.TabIndex = 32;
            this.listViewBills.UseCompatibleStateImageBehavior = false;
            this.listViewBills.View = System.Windows.Forms.View.Details;
            this.listViewBills.VirtualMode = true;
            this.listViewBills.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewBills_MouseDoubleClick);
            this.listViewBills.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.listViewBills_RetrieveVirtualItem);

            this.columnRemark.Text = "备注";
            this.columnRemark.Width = 45;

            this.columnItem.Text = "项目";
            this.columnItem.Width = 100;

            this.columnDanNoTo.Text = "单号至";
            this.columnDanNoTo.Width = 80;

            this.columnDanNoFrom.Text = "单号从";
            this.columnDanNoFrom.Width = 80;

            this.columnCost.Text = "出货成本";
            this.columnCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnCost.Width = 80;

            this.columnKinds.Text = "品数";
            this.columnKinds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.columnAmount.Text = "出货金额";
            this.columnAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnAmount.Width = 100;

            this.columnQuantity.Text = "数量";
            this.columnQuantity.Width = 140;

            this.labelStat2.AutoSize = true;
            this.labelStat2.Location = new System.Drawing.Point(170, 136);
            this.labelStat2.Name = "labelStat2";
            this.labelStat2.Size = new System.Drawing.Size(53, 12);
            this.labelStat2.TabIndex = 46;
            this.labelStat2.Text = "统计信息：";

            this.labelStat1.AutoSize = true;
            this.labelStat1.Location = new System.Drawing.Point(10, 135);
            this.labelStat1.Name = "labelStat1";
            this.labelStat1.Size = new System.Drawing.Size(53, 12);
            this.labelStat1.TabIndex = 45;
            this.labelStat1.Text = "统计信息：";

            this.textBoxQuantity.Location = new System.Drawing.Point(224, 131);
            this.textBoxQuantity.Name = "textBoxQuantity";
            this.textBoxQuantity.Size = new System.Drawing.Size(96, 21);
            this.textBoxQuantity.TabIndex = 48;
            this.textBoxQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.textBoxAmount.Location = new System.Drawing.Point(63, 131);
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.Size = new System.Drawing.Size(95, 21);
            this.textBoxAmount.TabIndex = 47;
            this.textBoxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 452);
            this.Controls.Add(this.labelStat2);
            this.Controls.Add(this.labelStat1);
            this.Controls.Add(this.textBoxQuantity);
            this.Controls.Add(this.textBoxAmount);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.textBoxInfo);
            this.Controls.Add(this.groupBoxFilter);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buttonAudit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonSearchNo);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonDeleteLine);
            this.Controls.Add(this.buttonAddLine);
            this.Controls.Add(this.listViewBills);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "出库查询";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出库查询";
            this.Load += new System.EventHandler(this.查看出库单据_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.GroupBox groupBoxFilter;
        private System.Windows.Forms.Button buttonSelectCustomer;
        private System.Windows.Forms.DateTimePicker dateTimePickerDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.Label labelGoodsNo;
        private System.Windows.Forms.Label labelWarehouse;
        private System.Windows.Forms.Label labelNo;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label labelInvoice;
        private System.Windows.Forms.ComboBox comboBoxSalesman;
        private System.Windows.Forms.Label labelSalesman;
        private System.Windows.Forms.ComboBox comboBoxWarehouse;
        private System.Windows.Forms.ComboBox comboBoxDepartment;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.TextBox textBoxBillNo;
        private System.Windows.Forms.TextBox textBoxRemark;
        private System.Windows.Forms.TextBox textBoxCustomer;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonAudit;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSearchNo;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonDeleteLine;
        private System.Windows.Forms.Button buttonAddLine;
        private System.Windows.Forms.ListView listViewBills;
        private System.Windows.Forms.ColumnHeader columnRemark;
        private System.Windows.Forms.ColumnHeader columnItem;
        private System.Windows.Forms.ColumnHeader columnDanNoTo;
        private System.Windows.Forms.ColumnHeader columnDanNoFrom;
        private System.Windows.Forms.ColumnHeader columnCost;
        private System.Windows.Forms.ColumnHeader columnKinds;
        private System.Windows.Forms.ColumnHeader columnAmount;
        private System.Windows.Forms.ColumnHeader columnQuantity;
        private System.Windows.Forms.Label labelStat2;
        private System.Windows.Forms.Label labelStat1;
        private System.Windows.Forms.TextBox textBoxQuantity;
        private System.Windows.Forms.TextBox textBoxAmount;
    }
}
