using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Jallazo.Stock
{
    partial class AutoDebtForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridAutoDebtOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewAutoDebtOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lueSecurity = new DevExpress.XtraEditors.LookUpEdit();
            this.bsRepurchaseBondData = new System.Windows.Forms.BindingSource(this.components);
            this.btnCreateOrder = new DevExpress.XtraEditors.SimpleButton();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.teTriggerTime = new DevExpress.XtraEditors.TimeEdit();
            this.seAmount = new DevExpress.XtraEditors.SpinEdit();
            this.rgAmountType = new DevExpress.XtraEditors.RadioGroup();
            this.multiShareholder = new Jallazo.SharedControls.MultiShareholderCtrl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutoDebtOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutoDebtOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepurchaseBondData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAmountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridAutoDebtOrder);
            this.layoutControl1.Controls.Add(this.lueSecurity);
            this.layoutControl1.Controls.Add(this.btnCreateOrder);
            this.layoutControl1.Controls.Add(this.deEndDate);
            this.layoutControl1.Controls.Add(this.deStartDate);
            this.layoutControl1.Controls.Add(this.teTriggerTime);
            this.layoutControl1.Controls.Add(this.seAmount);
            this.layoutControl1.Controls.Add(this.rgAmountType);
            this.layoutControl1.Controls.Add(this.multiShareholder);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(490, 468);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridAutoDebtOrder
            // 
            this.gridAutoDebtOrder.Location = new System.Drawing.Point(7, 265);
            this.gridAutoDebtOrder.MainView = this.gridViewAutoDebtOrder;
            this.gridAutoDebtOrder.Name = "gridAutoDebtOrder";
            this.gridAutoDebtOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridAutoDebtOrder.Size = new System.Drawing.Size(476, 196);
            this.gridAutoDebtOrder.TabIndex = 27;
            this.gridAutoDebtOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAutoDebtOrder});
            // 
            // gridViewAutoDebtOrder
            // 
            this.gridViewAutoDebtOrder.CustomizationFormBounds = new System.Drawing.Rectangle(548, 351, 260, 242);
            this.gridViewAutoDebtOrder.GridControl = this.gridAutoDebtOrder;
            this.gridViewAutoDebtOrder.Name = "gridViewAutoDebtOrder";
            this.gridViewAutoDebtOrder.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAutoDebtOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAutoDebtOrder.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(60)))), ((int)(((byte)(64)))));
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lueSecurity
            // 
            this.lueSecurity.Location = new System.Drawing.Point(82, 67);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Properties.AllowFocused = false;
            this.lueSecurity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lueSecurity.Properties.Appearance.Options.UseFont = true;
            this.lueSecurity.Properties.Appearance.Options.UseTextOptions = true;
            this.lueSecurity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lueSecurity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSecurity.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "品种"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BondName", "债券"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BondId", "代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExchangeChn", "市场")});
            this.lueSecurity.Properties.DataSource = this.bsRepurchaseBondData;
            this.lueSecurity.Properties.DisplayMember = "DisplayMember";
            this.lueSecurity.Properties.NullText = "";
            this.lueSecurity.Properties.ValueMember = "PrmKey";
            this.lueSecurity.Size = new System.Drawing.Size(401, 26);
            this.lueSecurity.StyleController = this.layoutControl1;
            this.lueSecurity.TabIndex = 26;
            // 
            // bsRepurchaseBondData
            // 
            this.bsRepurchaseBondData.DataSource = typeof(Jallazo.Common.MetaData.AppRepurchaseBondData);
            // 
            // btnCreateOrder
            // 
            this.btnCreateOrder.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateOrder.Appearance.Options.UseFont = true;
            this.btnCreateOrder.Location = new System.Drawing.Point(7, 231);
            this.btnCreateOrder.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnCreateOrder.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnCreateOrder.Name = "btnCreateOrder";
            this.btnCreateOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCreateOrder.Size = new System.Drawing.Size(476, 30);
            this.btnCreateOrder.StyleController = this.layoutControl1;
            this.btnCreateOrder.TabIndex = 25;
            this.btnCreateOrder.Text = "新建";
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(82, 179);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.deEndDate.Properties.Appearance.Options.UseFont = true;
            this.deEndDate.Properties.Appearance.Options.UseTextOptions = true;
            this.deEndDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.deEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEndDate.Size = new System.Drawing.Size(401, 22);
            this.deEndDate.StyleController = this.layoutControl1;
            this.deEndDate.TabIndex = 24;
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(82, 153);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.deStartDate.Properties.Appearance.Options.UseFont = true;
            this.deStartDate.Properties.Appearance.Options.UseTextOptions = true;
            this.deStartDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.deStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deStartDate.Size = new System.Drawing.Size(401, 22);
            this.deStartDate.StyleController = this.layoutControl1;
            this.deStartDate.TabIndex = 23;
            // 
            // teTriggerTime
            // 
            this.teTriggerTime.EditValue = new System.DateTime(2023, 2, 14, 15, 20, 0, 0);
            this.teTriggerTime.Location = new System.Drawing.Point(82, 205);
            this.teTriggerTime.Name = "teTriggerTime";
            this.teTriggerTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerTime.Properties.Appearance.Options.UseFont = true;
            this.teTriggerTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTriggerTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teTriggerTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTriggerTime.Size = new System.Drawing.Size(401, 22);
            this.teTriggerTime.StyleController = this.layoutControl1;
            this.teTriggerTime.TabIndex = 12;
            // 
            // seAmount
            // 
            this.seAmount.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seAmount.Location = new System.Drawing.Point(82, 127);
            this.seAmount.Name = "seAmount";
            this.seAmount.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seAmount.Properties.Appearance.Options.UseFont = true;
            this.seAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.seAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seAmount.Properties.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seAmount.Properties.IsFloatValue = false;
            this.seAmount.Properties.Mask.EditMask = "N00";
            this.seAmount.Size = new System.Drawing.Size(401, 22);
            this.seAmount.StyleController = this.layoutControl1;
            this.seAmount.TabIndex = 7;
            // 
            // rgAmountType
            // 
            this.rgAmountType.Location = new System.Drawing.Point(82, 97);
            this.rgAmountType.Name = "rgAmountType";
            this.rgAmountType.Properties.AllowFocused = false;
            this.rgAmountType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgAmountType.Properties.Appearance.Options.UseFont = true;
            this.rgAmountType.Properties.Columns = 2;
            this.rgAmountType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "可用资金"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "指定金额")});
            this.rgAmountType.Size = new System.Drawing.Size(401, 26);
            this.rgAmountType.StyleController = this.layoutControl1;
            this.rgAmountType.TabIndex = 6;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(7, 7);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Size = new System.Drawing.Size(476, 56);
            this.multiShareholder.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMultiShareholder,
            this.layoutControlItem3,
            this.lciAmount,
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(490, 468);
            this.Root.TextVisible = false;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 0);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 60);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(104, 60);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(480, 60);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(0, 0);
            this.lciMultiShareholder.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rgAmountType;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "借出金额类型";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciAmount
            // 
            this.lciAmount.Control = this.seAmount;
            this.lciAmount.Location = new System.Drawing.Point(0, 120);
            this.lciAmount.Name = "lciAmount";
            this.lciAmount.Size = new System.Drawing.Size(480, 26);
            this.lciAmount.Text = "借出金额";
            this.lciAmount.TextSize = new System.Drawing.Size(72, 14);
            this.lciAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.teTriggerTime;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(480, 26);
            this.layoutControlItem9.Text = "触发时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.deStartDate;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(480, 26);
            this.layoutControlItem7.Text = "开始日期";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.deEndDate;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(480, 26);
            this.layoutControlItem5.Text = "结束日期";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCreateOrder;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(480, 34);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueSecurity;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem1.Text = "国债品种";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridAutoDebtOrder;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 258);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(480, 200);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // AutoDebtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(490, 468);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoDebtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "定时逆回购";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAutoDebtOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutoDebtOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepurchaseBondData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAmountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit lueSecurity;
        private DevExpress.XtraEditors.SimpleButton btnCreateOrder;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraEditors.TimeEdit teTriggerTime;
        private DevExpress.XtraEditors.SpinEdit seAmount;
        private DevExpress.XtraEditors.RadioGroup rgAmountType;
        private Jallazo.SharedControls.MultiShareholderCtrl multiShareholder;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiShareholder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridAutoDebtOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAutoDebtOrder;
        private System.Windows.Forms.BindingSource bsRepurchaseBondData;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
    }
}
