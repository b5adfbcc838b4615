/*
 * Sets up the VWAP tab of the order form: it places its editors, labels and buttons in a layout
 * control, gives them default values and tooltips, connects their change and click handlers, and
 * positions the layout items that hold them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Google.Protobuf;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter;
namespace Jallazo.S05TPOV
{ 
	/// <summary>
	/// 循环投组件订单编辑界面
	/// </summary>
	public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
	{
        /// <summary>
        /// Icons are loaded from the form's resource file by keys such as
        /// "labelControl6.ImageOptions.Image", so renaming a control also means renaming its
        /// resource entry.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S05NewCombOrderForm));
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "开始时间";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(70, 14);
            this.layoutControlItem40.Control = this.timeTWAPOVEnd;
            this.layoutControlItem40.CustomizationFormText = "结束时间";
            this.layoutControlItem40.Location = new System.Drawing.Point(218, 72);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem40.Text = "结束时间";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(70, 14);
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(441, 199);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            this.vwapPage.Caption = "VWAP";
            this.vwapPage.Controls.Add(this.lytVWAP);
            this.vwapPage.Name = "vwapPage";
            this.vwapPage.Size = new System.Drawing.Size(439, 446);
            this.vwapPage.ToolTip = "VWAP:成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单";
            // 
            // lytVWAP
            // 
            this.lytVWAP.AllowCustomization = false;
            this.lytVWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytVWAP.Controls.Add(this.labelControl41);
            this.lytVWAP.Controls.Add(this.cbeVwapInterTime);
            this.lytVWAP.Controls.Add(this.lblVWAP4);
            this.lytVWAP.Controls.Add(this.lblVWAP3);
            this.lytVWAP.Controls.Add(this.lblVWAP2);
            this.lytVWAP.Controls.Add(this.lblVWAP1);
            this.lytVWAP.Controls.Add(this.labelControl36);
            this.lytVWAP.Controls.Add(this.labelControl35);
            this.lytVWAP.Controls.Add(this.labelControl6);
            this.lytVWAP.Controls.Add(this.spVWAPErroNum);
            this.lytVWAP.Controls.Add(this.cmbVwapTryErroType);
            this.lytVWAP.Controls.Add(this.labelControl2);
            this.lytVWAP.Controls.Add(this.cbVWAPVolumeType);
            this.lytVWAP.Controls.Add(this.labelControl29);
            this.lytVWAP.Controls.Add(this.dateVWAPStart);
            this.lytVWAP.Controls.Add(this.dateVWAPEnd);
            this.lytVWAP.Controls.Add(this.labelControl28);
            this.lytVWAP.Controls.Add(this.lblVwap);
            this.lytVWAP.Controls.Add(this.labelControl18);
            this.lytVWAP.Controls.Add(this.cmbLimitPriceTypeVWAP);
            this.lytVWAP.Controls.Add(this.txtVWAPDOWNPrice);
            this.lytVWAP.Controls.Add(this.labelControl17);
            this.lytVWAP.Controls.Add(this.txtVWAPUPPrice);
            this.lytVWAP.Controls.Add(this.labelControl12);
            this.lytVWAP.Controls.Add(this.lciVwapRadioTip);
            this.lytVWAP.Controls.Add(this.spVWAPRatio);
            this.lytVWAP.Controls.Add(this.cmbVwapRadioType);
            this.lytVWAP.Controls.Add(this.cbVWAPPriceType);
            this.lytVWAP.Controls.Add(this.btn_VWAPDefault);
            this.lytVWAP.Controls.Add(this.timeVWAPEnd);
            this.lytVWAP.Controls.Add(this.timeVWAPStart);
            this.lytVWAP.Controls.Add(this.labelControl19);
            this.lytVWAP.Controls.Add(this.btn_Cancle3);
            this.lytVWAP.Controls.Add(this.spinVWAPFreq);
            this.lytVWAP.Controls.Add(this.PlaceVWAPOrderBtn);
            this.lytVWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytVWAP.Location = new System.Drawing.Point(0, 0);
            this.lytVWAP.Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup2;
            this.lytVWAP.Size = new System.Drawing.Size(439, 446);
            this.lytVWAP.TabIndex = 1;
            this.lytVWAP.Text = "layoutControl1";
            // 
            // labelControl41
            // 
            this.labelControl41.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl41.ImageOptions.Image")));
            this.labelControl41.Location = new System.Drawing.Point(411, 62);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(16, 16);
            this.labelControl41.StyleController = this.lytVWAP;
            this.labelControl41.TabIndex = 54;
            this.labelControl41.ToolTip = "指定间隔：指定每次下单的时间间隔\r\n自动计算：根据指定时间和数量计算每次下单的间隔";
            // 
            // cbeVwapInterTime
            // 
            this.cbeVwapInterTime.EditValue = "指定间隔";
            this.cbeVwapInterTime.Location = new System.Drawing.Point(119, 60);
            this.cbeVwapInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeVwapInterTime.Name = "cbeVwapInterTime";
            this.cbeVwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeVwapInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeVwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVwapInterTime.Properties.Items.AddRange(new object[] {"指定间隔", "自动计算"});
            this.cbeVwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeVwapInterTime.Size = new System.Drawing.Size(182, 20);
            this.cbeVwapInterTime.StyleController = this.lytVWAP;
            this.cbeVwapInterTime.TabIndex = 53;
            // 
            // lblVWAP4
            // 
            this.lblVWAP4.Location = new System.Drawing.Point(12, 372);
            this.lblVWAP4.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP4.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP4.Name = "lblVWAP4";
            this.lblVWAP4.Size = new System.Drawing.Size(415, 2);
            this.lblVWAP4.StyleController = this.lytVWAP;
            this.lblVWAP4.TabIndex = 52;
            // 
            // lblVWAP3
            // 
            this.lblVWAP3.Location = new System.Drawing.Point(12, 300);
            this.lblVWAP3.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP3.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP3.Name = "lblVWAP3";
            this.lblVWAP3.Size = new System.Drawing.Size(415, 2);
            this.lblVWAP3.StyleController = this.lytVWAP;
            this.lblVWAP3.TabIndex = 51;
            // 
            // lblVWAP2
            // 
            this.lblVWAP2.Location = new System.Drawing.Point(12, 156);
            this.lblVWAP2.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP2.Name = "lblVWAP2";
            this.lblVWAP2.Size = new System.Drawing.Size(415, 2);
            this.lblVWAP2.StyleController = this.lytVWAP;
            this.lblVWAP2.TabIndex = 50;
            // 
            // lblVWAP1
            // 
            this.lblVWAP1.Location = new System.Drawing.Point(12, 84);
            this.lblVWAP1.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP1.Name = "lblVWAP1";
            this.lblVWAP1.Size = new System.Drawing.Size(415, 2);
            this.lblVWAP1.StyleController = this.lytVWAP;
            this.lblVWAP1.TabIndex = 49;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl36.Appearance.Options.UseForeColor = true;
            this.labelControl36.Location = new System.Drawing.Point(20, 306);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 14);
            this.labelControl36.StyleController = this.lytVWAP;
            this.labelControl36.TabIndex = 48;
            this.labelControl36.Text = "异常设置";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl35.Appearance.Options.UseForeColor = true;
            this.labelControl35.Location = new System.Drawing.Point(20, 90);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(48, 14);
            this.labelControl35.StyleController = this.lytVWAP;
            this.labelControl35.TabIndex = 47;
            this.labelControl35.Text = "样本范围";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(414, 348);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(13, 19);
            this.labelControl6.StyleController = this.lytVWAP;
            this.labelControl6.TabIndex = 35;
            this.labelControl6.Tag = "VWAP";
            this.labelControl6.ToolTip = "错误重试次数：每次下单失败减一，次数为0则算法单结束。";
            // 
            // spVWAPErroNum
            // 
            this.spVWAPErroNum.EditValue = new decimal(new int[] {1, 0, 0, 0});
            this.spVWAPErroNum.Location = new System.Drawing.Point(315, 348);
            this.spVWAPErroNum.Name = "spVWAPErroNum";
            this.spVWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPErroNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPErroNum.Properties.IsFloatValue = false;
            this.spVWAPErroNum.Properties.Mask.EditMask = "N00";
            this.spVWAPErroNum.Properties.MaxLength = 7;
            this.spVWAPErroNum.Properties.MaxValue = new decimal(new int[] {1000000, 0, 0, 0});
            this.spVWAPErroNum.Size = new System.Drawing.Size(95, 20);
            this.spVWAPErroNum.StyleController = this.lytVWAP;
            this.spVWAPErroNum.TabIndex = 26;
            this.spVWAPErroNum.EditValueChanged += new System.EventHandler(this.spVWAPErroNum_EditValueChanged);
            // 
            // cmbVwapTryErroType
            // 
            this.cmbVwapTryErroType.EditValue = "总是重试";
            this.cmbVwapTryErroType.Location = new System.Drawing.Point(119, 348);
            this.cmbVwapTryErroType.Name = "cmbVwapTryErroType";
            this.cmbVwapTryErroType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapTryErroType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapTryErroType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapTryErroType.Properties.Items.AddRange(new object[] {"总是重试", "指定次数"});
            this.cmbVwapTryErroType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapTryErroType.Size = new System.Drawing.Size(193, 20);
            this.cmbVwapTryErroType.StyleController = this.lytVWAP;
            this.cmbVwapTryErroType.TabIndex = 37;
            this.cmbVwapTryErroType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(410, 324);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(17, 19);
            this.labelControl2.StyleController = this.lytVWAP;
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Tag = "VWAP";
            this.labelControl2.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ";
            // 
            // cbVWAPVolumeType
            // 
            this.cbVWAPVolumeType.Location = new System.Drawing.Point(119, 324);
            this.cbVWAPVolumeType.Name = "cbVWAPVolumeType";
            this.cbVWAPVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPVolumeType.Properties.Items.AddRange(new object[] {"全部成交", "时间比例"});
            this.cbVWAPVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPVolumeType.Size = new System.Drawing.Size(288, 20);
            this.cbVWAPVolumeType.StyleController = this.lytVWAP;
            this.cbVWAPVolumeType.TabIndex = 33;
            // 
            // labelControl29
            // 
            this.labelControl29.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl29.ImageOptions.Image")));
            this.labelControl29.Location = new System.Drawing.Point(411, 132);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(16, 16);
            this.labelControl29.StyleController = this.lytVWAP;
            this.labelControl29.TabIndex = 42;
            this.labelControl29.ToolTip = "样本结束日期，统计历史交易量的结束日期";
            // 
            // dateVWAPStart
            // 
            this.dateVWAPStart.EditValue = null;
            this.dateVWAPStart.Location = new System.Drawing.Point(119, 108);
            this.dateVWAPStart.Name = "dateVWAPStart";
            this.dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPStart.Size = new System.Drawing.Size(289, 20);
            this.dateVWAPStart.StyleController = this.lytVWAP;
            this.dateVWAPStart.TabIndex = 22;
            this.dateVWAPStart.EditValueChanged += new System.EventHandler(this.dateVWAPStart_EditValueChanged);
            // 
            // dateVWAPEnd
            // 
            this.dateVWAPEnd.EditValue = null;
            this.dateVWAPEnd.Location = new System.Drawing.Point(119, 132);
            this.dateVWAPEnd.Name = "dateVWAPEnd";
            this.dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPEnd.Size = new System.Drawing.Size(289, 20);
            this.dateVWAPEnd.StyleController = this.lytVWAP;
            this.dateVWAPEnd.TabIndex = 23;
            this.dateVWAPEnd.EditValueChanged += new System.EventHandler(this.dateVWAPEnd_EditValueChanged);
            // 
            // labelControl28
            // 
            this.labelControl28.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl28.ImageOptions.Image")));
            this.labelControl28.Location = new System.Drawing.Point(411, 108);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(16, 16);
            this.labelControl28.StyleController = this.lytVWAP;
            this.labelControl28.TabIndex = 41;
            this.labelControl28.ToolTip = "样本开始日期，统计历史交易量的开始日期";
            // 
            // lblVwap
            // 
            this.lblVwap.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblVwap.Appearance.Options.UseForeColor = true;
            this.lblVwap.Location = new System.Drawing.Point(20, 162);
            this.lblVwap.Name = "lblVwap";
            this.lblVwap.Size = new System.Drawing.Size(48, 14);
            this.lblVwap.StyleController = this.lytVWAP;
            this.lblVwap.TabIndex = 46;
            this.lblVwap.Text = "价格设置";
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.ImageOptions.Image")));
            this.labelControl18.Location = new System.Drawing.Point(410, 276);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl18.Size = new System.Drawing.Size(17, 19);
            this.labelControl18.StyleController = this.lytVWAP;
            this.labelControl18.TabIndex = 34;
            this.labelControl18.Tag = "TWAP";
            this.labelControl18.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            // 
            // cmbLimitPriceTypeVWAP
            // 
            this.cmbLimitPriceTypeVWAP.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeVWAP.Location = new System.Drawing.Point(119, 228);
            this.cmbLimitPriceTypeVWAP.Name = "cmbLimitPriceTypeVWAP";
            this.cmbLimitPriceTypeVWAP.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeVWAP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeVWAP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeVWAP.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeVWAP.Properties.Items.AddRange(new object[] {"不启用价格限制", "仅启用价格上限", "仅启用价格下限", "启用价格上下限"});
            this.cmbLimitPriceTypeVWAP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeVWAP.Size = new System.Drawing.Size(309, 20);
            this.cmbLimitPriceTypeVWAP.StyleController = this.lytVWAP;
            this.cmbLimitPriceTypeVWAP.TabIndex = 29;
            this.cmbLimitPriceTypeVWAP.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeVWAP_SelectedIndexChanged);
            // 
            // txtVWAPDOWNPrice
            // 
            this.txtVWAPDOWNPrice.Location = new System.Drawing.Point(119, 276);
            this.txtVWAPDOWNPrice.Name = "txtVWAPDOWNPrice";
            this.txtVWAPDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVWAPDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVWAPDOWNPrice.Properties.Mask.EditMask = @"\d+(\.\d+)?";
            this.txtVWAPDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVWAPDOWNPrice.Size = new System.Drawing.Size(288, 20);
            this.txtVWAPDOWNPrice.StyleController = this.lytVWAP;
            this.txtVWAPDOWNPrice.TabIndex = 31;
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.ImageOptions.Image")));
            this.labelControl17.Location = new System.Drawing.Point(410, 252);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl17.Size = new System.Drawing.Size(17, 19);
            this.labelControl17.StyleController = this.lytVWAP;
            this.labelControl17.TabIndex = 31;
            this.labelControl17.Tag = "TWAP";
            this.labelControl17.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // txtVWAPUPPrice
            // 
            this.txtVWAPUPPrice.Location = new System.Drawing.Point(119, 252);
            this.txtVWAPUPPrice.Name = "txtVWAPUPPrice";
            this.txtVWAPUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVWAPUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVWAPUPPrice.Properties.Mask.EditMask = @"\d+(\.\d+)?";
            this.txtVWAPUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVWAPUPPrice.Size = new System.Drawing.Size(288, 20);
            this.txtVWAPUPPrice.StyleController = this.lytVWAP;
            this.txtVWAPUPPrice.TabIndex = 30;
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            this.labelControl12.Location = new System.Drawing.Point(405, 204);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl12.Size = new System.Drawing.Size(22, 19);
            this.labelControl12.StyleController = this.lytVWAP;
            this.labelControl12.TabIndex = 29;
            this.labelControl12.Tag = "TWAP";
            this.labelControl12.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
            // 
            // lciVwapRadioTip
            // 
            this.lciVwapRadioTip.Location = new System.Drawing.Point(378, 204);
            this.lciVwapRadioTip.Name = "lciVwapRadioTip";
            this.lciVwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciVwapRadioTip.StyleController = this.lytVWAP;
            this.lciVwapRadioTip.TabIndex = 39;
            this.lciVwapRadioTip.Text = "Tick";
            // 
            // spVWAPRatio
            // 
            this.spVWAPRatio.EditValue = new decimal(new int[] {1, 0, 0, 0});
            this.spVWAPRatio.Location = new System.Drawing.Point(304, 204);
            this.spVWAPRatio.Name = "spVWAPRatio";
            this.spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPRatio.Size = new System.Drawing.Size(70, 20);
            this.spVWAPRatio.StyleController = this.lytVWAP;
            this.spVWAPRatio.TabIndex = 32;
            // 
            // cmbVwapRadioType
            // 
            this.cmbVwapRadioType.EditValue = "浮动";
            this.cmbVwapRadioType.Location = new System.Drawing.Point(119, 204);
            this.cmbVwapRadioType.Name = "cmbVwapRadioType";
            this.cmbVwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapRadioType.Properties.Items.AddRange(new object[] {"比例", "浮动"});
            this.cmbVwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapRadioType.Size = new System.Drawing.Size(182, 20);
            this.cmbVwapRadioType.StyleController = this.lytVWAP;
            this.cmbVwapRadioType.TabIndex = 38;
            this.cmbVwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapRadioType_SelectedIndexChanged);
            // 
            // cbVWAPPriceType
            // 
            this.cbVWAPPriceType.EditValue = "本方价一";
            this.cbVWAPPriceType.Location = new System.Drawing.Point(119, 180);
            this.cbVWAPPriceType.Name = "cbVWAPPriceType";
            this.cbVWAPPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPPriceType.Properties.DropDownRows = 12;
            this.cbVWAPPriceType.Properties.Items.AddRange(new object[] {"对手价一", "对手价二", "对手价三", "对手价四", "对手价五", "最优五档转撤销", "本方价一", "本方价二", "本方价三", "本方价四", "本方价五", "最新价", "本方最优", "对手方最优"});
            this.cbVWAPPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPPriceType.Size = new System.Drawing.Size(309, 20);
            this.cbVWAPPriceType.StyleController = this.lytVWAP;
            this.cbVWAPPriceType.TabIndex = 27;
            this.cbVWAPPriceType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_SelectedIndexChanged);
            // 
            // btn_VWAPDefault
            // 
            this.btn_VWAPDefault.Location = new System.Drawing.Point(249, 411);
            this.btn_VWAPDefault.MaximumSize = new System.Drawing.Size(70, 23);
            this.btn_VWAPDefault.MinimumSize = new System.Drawing.Size(70, 23);
            this.btn_VWAPDefault.Name = "btn_VWAPDefault";
            this.btn_VWAPDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_VWAPDefault.Size = new System.Drawing.Size(70, 23);
            this.btn_VWAPDefault.StyleController = this.lytVWAP;
            this.btn_VWAPDefault.TabIndex = 40;
            this.btn_VWAPDefault.Text = "恢复默认";
            // 
            // timeVWAPEnd
            // 
            this.timeVWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPEnd.Location = new System.Drawing.Point(119, 36);
            this.timeVWAPEnd.Name = "timeVWAPEnd";
            this.timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPEnd.Size = new System.Drawing.Size(309, 20);
            this.timeVWAPEnd.StyleController = this.lytVWAP;
            this.timeVWAPEnd.TabIndex = 25;
            this.timeVWAPEnd.EditValueChanged += new System.EventHandler(this.timeVWAPEnd_EditValueChanged);
            // 
            // timeVWAPStart
            // 
            this.timeVWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPStart.Location = new System.Drawing.Point(119, 12);
            this.timeVWAPStart.Name = "timeVWAPStart";
            this.timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPStart.Size = new System.Drawing.Size(309, 20);
            this.timeVWAPStart.StyleController = this.lytVWAP;
            this.timeVWAPStart.TabIndex = 24;
            this.timeVWAPStart.EditValueChanged += new System.EventHandler(this.timeVWAPStart_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl19.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl19.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl19.ImageOptions.SvgImage")));
            this.labelControl19.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl19.Location = new System.Drawing.Point(12, 412);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(98, 20);
            this.labelControl19.StyleController = this.lytVWAP;
            this.labelControl19.TabIndex = 36;
            this.labelControl19.Tag = "3";
            this.labelControl19.Text = "什么是VWAP?";
            this.labelControl19.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // btn_Cancle3
            // 
            this.btn_Cancle3.Location = new System.Drawing.Point(377, 411);
            this.btn_Cancle3.MaximumSize = new System.Drawing.Size(50, 23);
            this.btn_Cancle3.MinimumSize = new System.Drawing.Size(50, 23);
            this.btn_Cancle3.Name = "btn_Cancle3";
            this.btn_Cancle3.Size = new System.Drawing.Size(50, 23);
            this.btn_Cancle3.StyleController = this.lytVWAP;
            this.btn_Cancle3.TabIndex = 15;
            this.btn_Cancle3.Text = "取消";
            this.btn_Cancle3.Click += new System.EventHandler(this.btn_Cancle3_Click);
            // 
            // spinVWAPFreq
            // 
            this.spinVWAPFreq.EditValue = new decimal(new int[] {30, 0, 0, 0});
            this.spinVWAPFreq.Location = new System.Drawing.Point(304, 60);
            this.spinVWAPFreq.Name = "spinVWAPFreq";
            this.spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq.Properties.IsFloatValue = false;
            this.spinVWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPFreq.Size = new System.Drawing.Size(104, 20);
            this.spinVWAPFreq.StyleController = this.lytVWAP;
            this.spinVWAPFreq.TabIndex = 26;
            // 
            // PlaceVWAPOrderBtn
            // 
            this.PlaceVWAPOrderBtn.Location = new System.Drawing.Point(323, 411);
            this.PlaceVWAPOrderBtn.MaximumSize = new System.Drawing.Size(50, 23);
            this.PlaceVWAPOrderBtn.MinimumSize = new System.Drawing.Size(50, 23);
            this.PlaceVWAPOrderBtn.Name = "PlaceVWAPOrderBtn";
            this.PlaceVWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceVWAPOrderBtn.Size = new System.Drawing.Size(50, 23);
            this.PlaceVWAPOrderBtn.StyleController = this.lytVWAP;
            this.PlaceVWAPOrderBtn.TabIndex = 4;
            this.PlaceVWAPOrderBtn.Text = "确认";
            this.PlaceVWAPOrderBtn.Click += new System.EventHandler(this.PlaceVWAPOrderBtn_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.emptySpaceItem3, this.layoutControlItem32, this.layoutControlItem12, this.layoutControlItem78, this.layoutControlItem89, this.layoutControlItem16, this.layoutControlItem17, this.layoutControlItem13, this.emptySpaceItem18, this.LciVWAP, this.lciVWAPRadioType, this.LciVWAPDFloat, this.LciVWAPRadioTypePencet, this.LciVWAPDFloatTip, this.LciVWAPType, this.LciVwap_UP, this.LciVwapTip_Up, this.LciVwap_Down, this.LciVwapTip_Down, this.layoutControlItem104, this.layoutControlItem14, this.layoutControlItem93, this.layoutControlItem15, this.layoutControlItem94, this.layoutControlItem103, this.layoutControlItem65, this.layoutControlItem18, this.layoutControlItem10, this.lciVwapTryErroTip, this.layoutControlItem75, this.layoutControlItem117, this.layoutControlItem125, this.layoutControlItem126, this.layoutControlItem127, this.layoutControlItem128, this.layoutControlItem68, this.layoutControlItem139});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(439, 446);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(102, 399);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(135, 27);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btn_Cancle3;
            this.layoutControlItem32.Location = new System.Drawing.Point(365, 399);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.PlaceVWAPOrderBtn;
            this.layoutControlItem12.Location = new System.Drawing.Point(311, 399);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.labelControl19;
            this.layoutControlItem78.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 399);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(102, 27);
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextVisible = false;
            this.layoutControlItem78.TrimClientAreaToControl = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.btn_VWAPDefault;
            this.layoutControlItem89.Location = new System.Drawing.Point(237, 399);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(74, 27);
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.timeVWAPStart;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem16.Text = "开始时间";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.timeVWAPEnd;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem17.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem17.Text = "结束时间";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.spinVWAPFreq;
            this.layoutControlItem13.Location = new System.Drawing.Point(292, 48);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
            this.layoutControlItem13.Size = new System.Drawing.Size(107, 24);
            this.layoutControlItem13.Text = "下单间隔(秒)";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 366);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(419, 33);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LciVWAP
            // 
            this.LciVWAP.Control = this.cbVWAPPriceType;
            this.LciVWAP.Location = new System.Drawing.Point(0, 168);
            this.LciVWAP.Name = "LciVWAP";
            this.LciVWAP.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciVWAP.Size = new System.Drawing.Size(419, 24);
            this.LciVWAP.Text = "   价格类型";
            this.LciVWAP.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lciVWAPRadioType
            // 
            this.lciVWAPRadioType.Control = this.cmbVwapRadioType;
            this.lciVWAPRadioType.Location = new System.Drawing.Point(0, 192);
            this.lciVWAPRadioType.Name = "lciVWAPRadioType";
            this.lciVWAPRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lciVWAPRadioType.Size = new System.Drawing.Size(292, 24);
            this.lciVWAPRadioType.Text = "      价格浮动类型";
            this.lciVWAPRadioType.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciVWAPDFloat
            // 
            this.LciVWAPDFloat.Control = this.spVWAPRatio;
            this.LciVWAPDFloat.Location = new System.Drawing.Point(292, 192);
            this.LciVWAPDFloat.Name = "LciVWAPDFloat";
            this.LciVWAPDFloat.Size = new System.Drawing.Size(74, 24);
            this.LciVWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloat.TextVisible = false;
            // 
            // LciVWAPRadioTypePencet
            // 
            this.LciVWAPRadioTypePencet.Control = this.lciVwapRadioTip;
            this.LciVWAPRadioTypePencet.Location = new System.Drawing.Point(366, 192);
            this.LciVWAPRadioTypePencet.Name = "LciVWAPRadioTypePencet";
            this.LciVWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciVWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPRadioTypePencet.TextVisible = false;
            // 
            // LciVWAPDFloatTip
            // 
            this.LciVWAPDFloatTip.Control = this.labelControl12;
            this.LciVWAPDFloatTip.Location = new System.Drawing.Point(393, 192);
            this.LciVWAPDFloatTip.Name = "LciVWAPDFloatTip";
            this.LciVWAPDFloatTip.Size = new System.Drawing.Size(26, 24);
            this.LciVWAPDFloatTip.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloatTip.TextVisible = false;
            // 
            // LciVWAPType
            // 
            this.LciVWAPType.Control = this.cmbLimitPriceTypeVWAP;
            this.LciVWAPType.Location = new System.Drawing.Point(0, 216);
            this.LciVWAPType.Name = "LciVWAPType";
            this.LciVWAPType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciVWAPType.Size = new System.Drawing.Size(419, 24);
            this.LciVWAPType.Text = "   价格区间";
            this.LciVWAPType.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciVwap_UP
            // 
            this.LciVwap_UP.Control = this.txtVWAPUPPrice;
            this.LciVwap_UP.Location = new System.Drawing.Point(0, 240);
            this.LciVwap_UP.Name = "LciVwap_UP";
        }
	}
}
