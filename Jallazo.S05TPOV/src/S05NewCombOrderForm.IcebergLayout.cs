/*
 * Builds the form's Iceberg order page, with its time window, price type and offset, volume
 * settings, auto-cancel mode and frequency, and confirm, cancel and restore-default buttons.
 */
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
	public partial class S05NewCombOrderForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>, IView<StockMaxOrderQueryPresenter>
	{
		/// <summary>
		/// Puts the controls into BeginInit and SuspendLayout first, so the property changes below
		/// are applied together instead of each one triggering its own layout pass.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jallazo.S05TPOV.S05NewCombOrderForm));
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem135)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem118)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem136)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem137)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem140)).BeginInit();
			this.tabNavigationPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_User)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_User.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
			this.basketPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lytBasket)).BeginInit();
			this.lytBasket.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rg_Direction.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlGBasketItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewGBasketItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
			this.sglStockPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lytCommon)).BeginInit();
			this.lytCommon.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbShareHolder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinVolume.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdDirection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.targetStocksTabPanel)).BeginInit();
			this.targetStocksTabPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// appInstrumentDataBindingSource
			// 
			this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
			// 
			// gBasketItemDataBindingSource
			// 
			this.gBasketItemDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.GBasketItemData);
			// 
			// BasketItemDataUserBingdingSource
			// 
			this.BasketItemDataUserBingdingSource.DataSource = typeof(Jallazo.Common.MetaData.GBasketItemUserData);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// appUserGMarketBindingSource
			// 
			this.appUserGMarketBindingSource.DataSource = typeof(Jallazo.Common.MetaData.UserGMarketData);
			// 
			// comboBoxEdit2
			// 
			this.comboBoxEdit2.Location = new Point(60, 145);
			this.comboBoxEdit2.Name = "comboBoxEdit2";
			this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.comboBoxEdit2.Size = new System.Drawing.Size(397, 24);
			this.comboBoxEdit2.TabIndex = 11;
			this.layoutControlItem42.Control = this.comboBoxEdit2;
			this.layoutControlItem42.CustomizationFormText = "客户号";
			this.layoutControlItem42.Location = new System.Drawing.Point(0, 133);
			this.layoutControlItem42.MaxSize = new System.Drawing.Size(0, 34);
			this.layoutControlItem42.MinSize = new System.Drawing.Size(114, 34);
			this.layoutControlItem42.Name = "layoutControlItem42";
			this.layoutControlItem42.Size = new System.Drawing.Size(449, 34);
			this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem42.Text = "客户号";
			this.layoutControlItem42.TextSize = new System.Drawing.Size(60, 18);
			this.emptySpaceItem16.AllowHotTrack = false;
			this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem16.Location = new System.Drawing.Point(156, 28);
			this.emptySpaceItem16.Name = "emptySpaceItem16";
			this.emptySpaceItem16.Size = new System.Drawing.Size(293, 28);
			this.emptySpaceItem16.Text = "emptySpaceItem3";
			this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
			this.emptySpaceItem17.AllowHotTrack = false;
			this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem17.Location = new System.Drawing.Point(0, 180);
			this.emptySpaceItem17.Name = "emptySpaceItem17";
			this.emptySpaceItem17.Size = new System.Drawing.Size(449, 17);
			this.emptySpaceItem17.Text = "emptySpaceItem3";
			this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
			// 
			// ICEPage
			// 
			this.ICEPage.Caption = "Iceberg";
			this.ICEPage.Controls.Add(this.layoutControl5);
			this.ICEPage.Name = "ICEPage";
			this.ICEPage.Size = new System.Drawing.Size(439, 446);
			this.ICEPage.ToolTip = "冰山订单(Iceberg)：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。\r\n把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。";
			// 
			// layoutControl5
			// 
			this.layoutControl5.Controls.Add(this.lblICE4);
			this.layoutControl5.Controls.Add(this.lblICE3);
			this.layoutControl5.Controls.Add(this.lblICE2);
			this.layoutControl5.Controls.Add(this.lblICE1);
			this.layoutControl5.Controls.Add(this.labelControl38);
			this.layoutControl5.Controls.Add(this.labelControl37);
			this.layoutControl5.Controls.Add(this.labelControl7);
			this.layoutControl5.Controls.Add(this.cbICEVolumeType);
			this.layoutControl5.Controls.Add(this.spinICEFreq);
			this.layoutControl5.Controls.Add(this.rg_InterTimeType);
			this.layoutControl5.Controls.Add(this.labelControl4);
			this.layoutControl5.Controls.Add(this.labelControl22);
			this.layoutControl5.Controls.Add(this.lciIceRadioTip);
			this.layoutControl5.Controls.Add(this.cmbIceRadioType);
			this.layoutControl5.Controls.Add(this.spinICEPriceTick);
			this.layoutControl5.Controls.Add(this.cbICEPriceType);
			this.layoutControl5.Controls.Add(this.labelControl32);
			this.layoutControl5.Controls.Add(this.spinICEMaxVolume);
			this.layoutControl5.Controls.Add(this.spinICEMinVolume);
			this.layoutControl5.Controls.Add(this.rg_VolumeType);
			this.layoutControl5.Controls.Add(this.btn_IcebergDefault);
			this.layoutControl5.Controls.Add(this.labelControl20);
			this.layoutControl5.Controls.Add(this.timeICEStart);
			this.layoutControl5.Controls.Add(this.timeICEEnd);
			this.layoutControl5.Controls.Add(this.paceICECancleOrder);
			this.layoutControl5.Controls.Add(this.paceICEOrderBtn);
			this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl5.Location = new System.Drawing.Point(0, 0);
			this.layoutControl5.Name = "layoutControl5";
			this.layoutControl5.Root = this.layoutControlGroup9;
			this.layoutControl5.Size = new System.Drawing.Size(439, 446);
			this.layoutControl5.TabIndex = 0;
			this.layoutControl5.Text = "layoutControl5";
			// 
			// lblICE4
			// 
			this.lblICE4.Location = new System.Drawing.Point(12, 330);
			this.lblICE4.MaximumSize = new System.Drawing.Size(0, 2);
			this.lblICE4.MinimumSize = new System.Drawing.Size(0, 2);
			this.lblICE4.Name = "lblICE4";
			this.lblICE4.Size = new System.Drawing.Size(415, 2);
			this.lblICE4.StyleController = this.layoutControl5;
			this.lblICE4.TabIndex = 57;
			// 
			// lblICE3
			// 
			this.lblICE3.Location = new System.Drawing.Point(12, 229);
			this.lblICE3.MaximumSize = new System.Drawing.Size(0, 2);
			this.lblICE3.MinimumSize = new System.Drawing.Size(0, 2);
			this.lblICE3.Name = "lblICE3";
			this.lblICE3.Size = new System.Drawing.Size(415, 2);
			this.lblICE3.StyleController = this.layoutControl5;
			this.lblICE3.TabIndex = 56;
			// 
			// lblICE2
			// 
			this.lblICE2.Location = new System.Drawing.Point(12, 132);
			this.lblICE2.MaximumSize = new System.Drawing.Size(0, 2);
			this.lblICE2.MinimumSize = new System.Drawing.Size(0, 2);
			this.lblICE2.Name = "lblICE2";
			this.lblICE2.Size = new System.Drawing.Size(415, 2);
			this.lblICE2.StyleController = this.layoutControl5;
			this.lblICE2.TabIndex = 55;
			// 
			// lblICE1
			// 
			this.lblICE1.Location = new System.Drawing.Point(12, 60);
			this.lblICE1.MaximumSize = new System.Drawing.Size(0, 2);
			this.lblICE1.MinimumSize = new System.Drawing.Size(0, 2);
			this.lblICE1.Name = "lblICE1";
			this.lblICE1.Size = new System.Drawing.Size(415, 2);
			this.lblICE1.StyleController = this.layoutControl5;
			this.lblICE1.TabIndex = 54;
			// 
			// labelControl38
			// 
			this.labelControl38.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
			this.labelControl38.Appearance.Options.UseForeColor = true;
			this.labelControl38.Location = new System.Drawing.Point(20, 235);
			this.labelControl38.Name = "labelControl38";
			this.labelControl38.Size = new System.Drawing.Size(48, 14);
			this.labelControl38.StyleController = this.layoutControl5;
			this.labelControl38.TabIndex = 53;
			this.labelControl38.Text = "交易设置";
			// 
			// labelControl37
			// 
			this.labelControl37.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
			this.labelControl37.Appearance.Options.UseForeColor = true;
			this.labelControl37.Location = new System.Drawing.Point(20, 66);
			this.labelControl37.Name = "labelControl37";
			this.labelControl37.Size = new System.Drawing.Size(48, 14);
			this.labelControl37.StyleController = this.layoutControl5;
			this.labelControl37.TabIndex = 52;
			this.labelControl37.Text = "价格设置";
			// 
			// labelControl7
			// 
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
			this.labelControl7.Location = new System.Drawing.Point(411, 306);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.labelControl7.Size = new System.Drawing.Size(16, 19);
			this.labelControl7.StyleController = this.layoutControl5;
			this.labelControl7.TabIndex = 24;
			this.labelControl7.Tag = "ICE";
			this.labelControl7.ToolTip = "发单类型:全成即补|部成即补\r\n全成即补：前一个子单全部成交完成，后一个子单才会发单。\r\n部成即补：前一个子单部分成交，后一个子单即委托出去，但是必须等到第一个子单全部成交，第二个子单部分成交，才可以委托第三个子单。";
			this.labelControl7.Click += new System.EventHandler(this.labelControl4_Click);
			// 
			// cbICEVolumeType
			// 
			this.cbICEVolumeType.EditValue = "全成即补";
			this.cbICEVolumeType.Location = new System.Drawing.Point(119, 306);
			this.cbICEVolumeType.Name = "cbICEVolumeType";
			this.cbICEVolumeType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbICEVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbICEVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cbICEVolumeType.Properties.Items.AddRange(new object[] {
			"全成即补",
			"部成即补"});
			this.cbICEVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbICEVolumeType.Size = new System.Drawing.Size(289, 20);
			this.cbICEVolumeType.StyleController = this.layoutControl5;
			this.cbICEVolumeType.TabIndex = 43;
			// 
			// spinICEFreq
			// 
			this.spinICEFreq.EditValue = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.spinICEFreq.Location = new System.Drawing.Point(119, 282);
			this.spinICEFreq.Name = "spinICEFreq";
			this.spinICEFreq.Properties.Appearance.Options.UseTextOptions = true;
			this.spinICEFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinICEFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.spinICEFreq.Properties.IsFloatValue = false;
			this.spinICEFreq.Properties.Mask.EditMask = "N00";
			this.spinICEFreq.Properties.MaxValue = new decimal(new int[] {
			600,
			0,
			0,
			0});
			this.spinICEFreq.Properties.MinValue = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.spinICEFreq.Size = new System.Drawing.Size(309, 20);
			this.spinICEFreq.StyleController = this.layoutControl5;
			this.spinICEFreq.TabIndex = 6;
			// 
			// rg_InterTimeType
			// 
			this.rg_InterTimeType.Location = new System.Drawing.Point(119, 253);
			this.rg_InterTimeType.Name = "rg_InterTimeType";
			this.rg_InterTimeType.Properties.Columns = 2;
			this.rg_InterTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "时间驱动"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情驱动")});
			this.rg_InterTimeType.Size = new System.Drawing.Size(289, 25);
			this.rg_InterTimeType.StyleController = this.layoutControl5;
			this.rg_InterTimeType.TabIndex = 36;
			this.rg_InterTimeType.SelectedIndexChanged += new System.EventHandler(this.rg_InterTimeType_SelectedIndexChanged);
			// 
			// labelControl4
			// 
			this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
			this.labelControl4.Location = new System.Drawing.Point(411, 253);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(16, 16);
			this.labelControl4.StyleController = this.layoutControl5;
			this.labelControl4.TabIndex = 29;
			this.labelControl4.ToolTip = "时间触发：当达到撤单时间间隔时，撤销未成交委托并重新下单；\r\n行情触发：当行情最新价格发生变化时，撤销未成交委托并重新下单；";
			// 
			// labelControl22
			// 
			this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl22.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl22.ImageOptions.Image")));
			this.labelControl22.Location = new System.Drawing.Point(405, 108);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.labelControl22.Size = new System.Drawing.Size(22, 19);
			this.labelControl22.StyleController = this.layoutControl5;
			this.labelControl22.TabIndex = 29;
			this.labelControl22.Tag = "TWAP";
			this.labelControl22.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
			// 
			// lciIceRadioTip
			// 
			this.lciIceRadioTip.Location = new System.Drawing.Point(378, 108);
			this.lciIceRadioTip.Name = "lciIceRadioTip";
			this.lciIceRadioTip.Size = new System.Drawing.Size(23, 14);
			this.lciIceRadioTip.StyleController = this.layoutControl5;
			this.lciIceRadioTip.TabIndex = 46;
			this.lciIceRadioTip.Text = "Tick";
			// 
			// cmbIceRadioType
			// 
			this.cmbIceRadioType.EditValue = "浮动";
			this.cmbIceRadioType.Location = new System.Drawing.Point(119, 108);
			this.cmbIceRadioType.Name = "cmbIceRadioType";
			this.cmbIceRadioType.Properties.Appearance.Options.UseTextOptions = true;
			this.cmbIceRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cmbIceRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cmbIceRadioType.Properties.Items.AddRange(new object[] {
			"比例",
			"浮动"});
			this.cmbIceRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbIceRadioType.Size = new System.Drawing.Size(98, 20);
			this.cmbIceRadioType.StyleController = this.layoutControl5;
			this.cmbIceRadioType.TabIndex = 45;
			this.cmbIceRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbIceRadioType_SelectedIndexChanged);
			// 
			// spinICEPriceTick
			// 
			this.spinICEPriceTick.EditValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.spinICEPriceTick.Location = new System.Drawing.Point(220, 108);
			this.spinICEPriceTick.Name = "spinICEPriceTick";
			this.spinICEPriceTick.Properties.Appearance.Options.UseTextOptions = true;
			this.spinICEPriceTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinICEPriceTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.spinICEPriceTick.Properties.MaxValue = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			this.spinICEPriceTick.Properties.MinValue = new decimal(new int[] {
			1000000,
			0,
			0,
			-2147483648});
			this.spinICEPriceTick.Size = new System.Drawing.Size(154, 20);
			this.spinICEPriceTick.StyleController = this.layoutControl5;
			this.spinICEPriceTick.TabIndex = 39;
			// 
			// cbICEPriceType
			// 
			this.cbICEPriceType.EditValue = "本方价一";
			this.cbICEPriceType.Location = new System.Drawing.Point(119, 84);
			this.cbICEPriceType.Name = "cbICEPriceType";
			this.cbICEPriceType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbICEPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbICEPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cbICEPriceType.Properties.DropDownRows = 12;
			this.cbICEPriceType.Properties.Items.AddRange(new object[] {
			"对手价一",
			"本方价一",
			"最新价"});
			this.cbICEPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbICEPriceType.Size = new System.Drawing.Size(309, 20);
			this.cbICEPriceType.StyleController = this.layoutControl5;
			this.cbICEPriceType.TabIndex = 37;
			this.cbICEPriceType.SelectedIndexChanged += new System.EventHandler(this.cbICEPriceType_SelectedIndexChanged);
			// 
			// labelControl32
			// 
			this.labelControl32.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
			this.labelControl32.Appearance.Options.UseForeColor = true;
			this.labelControl32.Location = new System.Drawing.Point(20, 138);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(48, 14);
			this.labelControl32.StyleController = this.layoutControl5;
			this.labelControl32.TabIndex = 51;
			this.labelControl32.Text = "数量设置";
			// 
			// spinICEMaxVolume
			// 
			this.spinICEMaxVolume.EditValue = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.spinICEMaxVolume.Location = new System.Drawing.Point(119, 205);
			this.spinICEMaxVolume.Name = "spinICEMaxVolume";
			this.spinICEMaxVolume.Properties.Appearance.Options.UseTextOptions = true;
			this.spinICEMaxVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinICEMaxVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.spinICEMaxVolume.Properties.Increment = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.spinICEMaxVolume.Properties.IsFloatValue = false;
			this.spinICEMaxVolume.Properties.Mask.EditMask = "N00";
			this.spinICEMaxVolume.Size = new System.Drawing.Size(309, 20);
			this.spinICEMaxVolume.StyleController = this.layoutControl5;
			this.spinICEMaxVolume.TabIndex = 42;
			// 
			// spinICEMinVolume
			// 
			this.spinICEMinVolume.EditValue = new decimal(new int[] {
			500,
			0,
			0,
			0});
			this.spinICEMinVolume.Location = new System.Drawing.Point(119, 181);
			this.spinICEMinVolume.Name = "spinICEMinVolume";
			this.spinICEMinVolume.Properties.Appearance.Options.UseTextOptions = true;
			this.spinICEMinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinICEMinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.spinICEMinVolume.Properties.Increment = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.spinICEMinVolume.Properties.IsFloatValue = false;
			this.spinICEMinVolume.Properties.Mask.EditMask = "N00";
			this.spinICEMinVolume.Properties.MaxValue = new decimal(new int[] {
			10000000,
			0,
			0,
			0});
			this.spinICEMinVolume.Size = new System.Drawing.Size(309, 20);
			this.spinICEMinVolume.StyleController = this.layoutControl5;
			this.spinICEMinVolume.TabIndex = 41;
			// 
			// rg_VolumeType
			// 
			this.rg_VolumeType.Location = new System.Drawing.Point(119, 156);
			this.rg_VolumeType.Name = "rg_VolumeType";
			this.rg_VolumeType.Properties.Columns = 2;
			this.rg_VolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数量")});
			this.rg_VolumeType.Size = new System.Drawing.Size(309, 21);
			this.rg_VolumeType.StyleController = this.layoutControl5;
			this.rg_VolumeType.TabIndex = 40;
			this.rg_VolumeType.SelectedIndexChanged += new System.EventHandler(this.rg_VolumeType_SelectedIndexChanged);
			// 
			// btn_IcebergDefault
			// 
			this.btn_IcebergDefault.Location = new System.Drawing.Point(249, 411);
			this.btn_IcebergDefault.MaximumSize = new System.Drawing.Size(70, 23);
			this.btn_IcebergDefault.MinimumSize = new System.Drawing.Size(70, 23);
			this.btn_IcebergDefault.Name = "btn_IcebergDefault";
			this.btn_IcebergDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btn_IcebergDefault.Size = new System.Drawing.Size(70, 23);
			this.btn_IcebergDefault.StyleController = this.layoutControl5;
			this.btn_IcebergDefault.TabIndex = 47;
			this.btn_IcebergDefault.Text = "恢复默认";
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Underline);
			this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.labelControl20.Appearance.Options.UseFont = true;
			this.labelControl20.Appearance.Options.UseForeColor = true;
			this.labelControl20.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelControl20.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControl20.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl20.ImageOptions.SvgImage")));
			this.labelControl20.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.labelControl20.Location = new System.Drawing.Point(12, 412);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(105, 20);
			this.labelControl20.StyleController = this.layoutControl5;
			this.labelControl20.TabIndex = 44;
			this.labelControl20.Tag = "4";
			this.labelControl20.Text = "什么是IceBerg?";
			this.labelControl20.Click += new System.EventHandler(this.labelControl8_Click);
			// 
			// timeICEStart
			// 
			this.timeICEStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			this.timeICEStart.Location = new System.Drawing.Point(119, 12);
			this.timeICEStart.Name = "timeICEStart";
			this.timeICEStart.Properties.Appearance.Options.UseTextOptions = true;
			this.timeICEStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.timeICEStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.timeICEStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.timeICEStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.timeICEStart.Size = new System.Drawing.Size(309, 20);
			this.timeICEStart.StyleController = this.layoutControl5;
			this.timeICEStart.TabIndex = 34;
			// 
			// timeICEEnd
			// 
			this.timeICEEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			this.timeICEEnd.Location = new System.Drawing.Point(119, 36);
			this.timeICEEnd.Name = "timeICEEnd";
			this.timeICEEnd.Properties.Appearance.Options.UseTextOptions = true;
			this.timeICEEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.timeICEEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.timeICEEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.timeICEEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.timeICEEnd.Size = new System.Drawing.Size(309, 20);
			this.timeICEEnd.StyleController = this.layoutControl5;
			this.timeICEEnd.TabIndex = 35;
			// 
			// paceICECancleOrder
			// 
			this.paceICECancleOrder.Location = new System.Drawing.Point(377, 411);
			this.paceICECancleOrder.MaximumSize = new System.Drawing.Size(50, 23);
			this.paceICECancleOrder.MinimumSize = new System.Drawing.Size(50, 23);
			this.paceICECancleOrder.Name = "paceICECancleOrder";
			this.paceICECancleOrder.Size = new System.Drawing.Size(50, 23);
			this.paceICECancleOrder.StyleController = this.layoutControl5;
			this.paceICECancleOrder.TabIndex = 8;
			this.paceICECancleOrder.Text = "取消";
			this.paceICECancleOrder.Click += new System.EventHandler(this.paceICECancleOrder_Click);
			// 
			// paceICEOrderBtn
			// 
			this.paceICEOrderBtn.Location = new System.Drawing.Point(323, 411);
			this.paceICEOrderBtn.MaximumSize = new System.Drawing.Size(50, 23);
			this.paceICEOrderBtn.MinimumSize = new System.Drawing.Size(50, 23);
			this.paceICEOrderBtn.Name = "paceICEOrderBtn";
			this.paceICEOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.paceICEOrderBtn.Size = new System.Drawing.Size(50, 23);
			this.paceICEOrderBtn.StyleController = this.layoutControl5;
			this.paceICEOrderBtn.TabIndex = 7;
			this.paceICEOrderBtn.Text = "确认";
			this.paceICEOrderBtn.Click += new System.EventHandler(this.paceICEOrderBtn_Click);
			// 
			// layoutControlGroup9
			// 
			this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup9.GroupBordersVisible = false;
			this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem8,
			this.layoutControlItem9,
			this.layoutControlItem11,
			this.layoutControlItem31,
			this.emptySpaceItem4,
			this.layoutControlItem80,
			this.layoutControlItem91,
			this.emptySpaceItem19,
			this.layoutControlItem59,
			this.lc_ICEMinVolume,
			this.lc_ICEMaxVolume,
			this.layoutControlItem110,
			this.layoutControlItem60,
			this.layoutControlItem106,
			this.layoutControlItem108,
			this.layoutControlItem109,
			this.layoutControlItem86,
			this.layoutControlItem105,
			this.layoutControlItem51,
			this.layoutControlItem71,
			this.lc_IntertTime,
			this.layoutControlItem62,
			this.layoutControlItem73,
			this.layoutControlItem114,
			this.lblIceBerg1,
			this.layoutControlItem131,
			this.layoutControlItem132,
			this.layoutControlItem133});
			this.layoutControlGroup9.Name = "Root";
			this.layoutControlGroup9.Size = new System.Drawing.Size(439, 446);
			this.layoutControlGroup9.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.timeICEStart;
			this.layoutControlItem8.CustomizationFormText = "开始时间";
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem8.Size = new System.Drawing.Size(419, 24);
			this.layoutControlItem8.Text = "开始时间";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(96, 14);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.timeICEEnd;
			this.layoutControlItem9.CustomizationFormText = "结束时间";
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem9.Size = new System.Drawing.Size(419, 24);
			this.layoutControlItem9.Text = "结束时间";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(96, 14);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.paceICECancleOrder;
			this.layoutControlItem11.CustomizationFormText = "layoutControlItem31";
			this.layoutControlItem11.Location = new System.Drawing.Point(365, 399);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(54, 27);
			this.layoutControlItem11.Text = "layoutControlItem31";
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextVisible = false;
			// 
			// layoutControlItem31
			// 
			this.layoutControlItem31.Control = this.paceICEOrderBtn;
			this.layoutControlItem31.CustomizationFormText = "layoutControlItem11";
			this.layoutControlItem31.Location = new System.Drawing.Point(311, 399);
			this.layoutControlItem31.Name = "layoutControlItem31";
			this.layoutControlItem31.Size = new System.Drawing.Size(54, 27);
			this.layoutControlItem31.Text = "layoutControlItem11";
			this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem31.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceItem4.Location = new System.Drawing.Point(109, 399);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(128, 27);
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem80
			// 
			this.layoutControlItem80.Control = this.labelControl20;
			this.layoutControlItem80.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem80.Location = new System.Drawing.Point(0, 399);
			this.layoutControlItem80.Name = "layoutControlItem80";
			this.layoutControlItem80.Size = new System.Drawing.Size(109, 27);
			this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem80.TextVisible = false;
			this.layoutControlItem80.TrimClientAreaToControl = false;
			// 
			// layoutControlItem91
			// 
			this.layoutControlItem91.Control = this.btn_IcebergDefault;
			this.layoutControlItem91.Location = new System.Drawing.Point(237, 399);
			this.layoutControlItem91.Name = "layoutControlItem91";
			this.layoutControlItem91.Size = new System.Drawing.Size(74, 27);
			this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem91.TextVisible = false;
			// 
			// emptySpaceItem19
			// 
			this.emptySpaceItem19.AllowHotTrack = false;
			this.emptySpaceItem19.Location = new System.Drawing.Point(0, 324);
			this.emptySpaceItem19.Name = "emptySpaceItem19";
			this.emptySpaceItem19.Size = new System.Drawing.Size(419, 75);
			this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem59
			// 
			this.layoutControlItem59.Control = this.rg_VolumeType;
			this.layoutControlItem59.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItem59.MaxSize = new System.Drawing.Size(0, 25);
			this.layoutControlItem59.MinSize = new System.Drawing.Size(148, 25);
			this.layoutControlItem59.Name = "layoutControlItem59";
			this.layoutControlItem59.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem59.Size = new System.Drawing.Size(419, 25);
			this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem59.Text = "   数量类型";
			this.layoutControlItem59.TextSize = new System.Drawing.Size(96, 14);
			// 
			// lc_ICEMinVolume
			// 
			this.lc_ICEMinVolume.Control = this.spinICEMinVolume;
			this.lc_ICEMinVolume.Location = new System.Drawing.Point(0, 169);
			this.lc_ICEMinVolume.Name = "lc_ICEMinVolume";
			this.lc_ICEMinVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.lc_ICEMinVolume.Size = new System.Drawing.Size(419, 24);
			this.lc_ICEMinVolume.Text = "      固定数量";
			this.lc_ICEMinVolume.TextSize = new System.Drawing.Size(96, 14);
			// 
			// lc_ICEMaxVolume
			// 
			this.lc_ICEMaxVolume.Control = this.spinICEMaxVolume;
			this.lc_ICEMaxVolume.CustomizationFormText = "最大委托数量";
			this.lc_ICEMaxVolume.Location = new System.Drawing.Point(0, 193);
			this.lc_ICEMaxVolume.Name = "lc_ICEMaxVolume";
			this.lc_ICEMaxVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.lc_ICEMaxVolume.Size = new System.Drawing.Size(419, 24);
			this.lc_ICEMaxVolume.Text = "      最大委托数量";
			this.lc_ICEMaxVolume.TextSize = new System.Drawing.Size(96, 14);
			this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem110
			// 
			this.layoutControlItem110.Control = this.labelControl32;
			this.layoutControlItem110.Location = new System.Drawing.Point(0, 126);
			this.layoutControlItem110.Name = "layoutControlItem110";
			this.layoutControlItem110.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem110.Size = new System.Drawing.Size(419, 18);
			this.layoutControlItem110.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem110.TextVisible = false;
			// 
			// layoutControlItem60
			// 
			this.layoutControlItem60.Control = this.cbICEPriceType;
			this.layoutControlItem60.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem60.Name = "layoutControlItem60";
			this.layoutControlItem60.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem60.Size = new System.Drawing.Size(419, 24);
			this.layoutControlItem60.Text = "   价格类型";
			this.layoutControlItem60.TextSize = new System.Drawing.Size(96, 14);
			// 
			// layoutControlItem106
			// 
			this.layoutControlItem106.Control = this.cmbIceRadioType;
			this.layoutControlItem106.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItem106.Name = "layoutControlItem106";
			this.layoutControlItem106.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem106.Size = new System.Drawing.Size(208, 24);
			this.layoutControlItem106.Text = "      价格浮动类型";
			this.layoutControlItem106.TextSize = new System.Drawing.Size(96, 14);
			// 
			// layoutControlItem108
			// 
			this.layoutControlItem108.Control = this.spinICEPriceTick;
			this.layoutControlItem108.Location = new System.Drawing.Point(208, 96);
			this.layoutControlItem108.Name = "layoutControlItem108";
			this.layoutControlItem108.Size = new System.Drawing.Size(158, 24);
			this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem108.TextVisible = false;
			// 
			// layoutControlItem109
			// 
			this.layoutControlItem109.Control = this.lciIceRadioTip;
			this.layoutControlItem109.Location = new System.Drawing.Point(366, 96);
			this.layoutControlItem109.Name = "layoutControlItem109";
			this.layoutControlItem109.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem109.TextVisible = false;
			// 
			// layoutControlItem86
			// 
			this.layoutControlItem86.Control = this.labelControl22;
			this.layoutControlItem86.Location = new System.Drawing.Point(393, 96);
			this.layoutControlItem86.Name = "layoutControlItem86";
			this.layoutControlItem86.Size = new System.Drawing.Size(26, 24);
			this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem86.TextVisible = false;
			// 
			// layoutControlItem105
			// 
			this.layoutControlItem105.Control = this.labelControl37;
			this.layoutControlItem105.Location = new System.Drawing.Point(0, 54);
			this.layoutControlItem105.Name = "layoutControlItem105";
			this.layoutControlItem105.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem105.Size = new System.Drawing.Size(419, 18);
			this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem105.TextVisible = false;
			// 
			// layoutControlItem51
			// 
			this.layoutControlItem51.Control = this.rg_InterTimeType;
			this.layoutControlItem51.Location = new System.Drawing.Point(0, 241);
			this.layoutControlItem51.Name = "layoutControlItem51";
			this.layoutControlItem51.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem51.Size = new System.Drawing.Size(399, 29);
			this.layoutControlItem51.Text = "   自动撤单类型";
			this.layoutControlItem51.TextSize = new System.Drawing.Size(96, 14);
			// 
			// layoutControlItem71
			// 
			this.layoutControlItem71.Control = this.labelControl4;
			this.layoutControlItem71.Location = new System.Drawing.Point(399, 241);
			this.layoutControlItem71.Name = "layoutControlItem71";
			this.layoutControlItem71.Size = new System.Drawing.Size(20, 29);
			this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem71.TextVisible = false;
			// 
			// lc_IntertTime
			// 
			this.lc_IntertTime.Control = this.spinICEFreq;
			this.lc_IntertTime.Location = new System.Drawing.Point(0, 270);
			this.lc_IntertTime.Name = "lc_IntertTime";
		}
	}
}
