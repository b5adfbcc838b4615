/*
 * Sets up the editors, tip icons, buttons and layout items of the TWAP+ settings panel hosted in
 * layoutControl8, giving each its default value, input mask, position and change handler.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Security.Policy;
using System.Windows;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {

        #region 变量

        #endregion

        #region InitializeComponentPart9

        /// <summary>
        /// Every control used here is dereferenced directly, so this must run after those fields
        /// are constructed. The resource manager supplies the tip icons.
        /// </summary>
        private void InitializeComponentPart9()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderSettingForm));
            this.lcTWAPAddPriceLmtUp.Size = new System.Drawing.Size(12, 14);
            this.lcTWAPAddPriceLmtUp.StyleController = this.layoutControl8;
            this.lcTWAPAddPriceLmtUp.TabIndex = 55;
            this.lcTWAPAddPriceLmtUp.Text = "元";
            // 
            // cbeTwapAddInterTime
            // 
            this.cbeTwapAddInterTime.EditValue = "指定间隔";
            this.cbeTwapAddInterTime.Location = new System.Drawing.Point(119, 84);
            this.cbeTwapAddInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddInterTime.Name = "cbeTwapAddInterTime";
            this.cbeTwapAddInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapAddInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddInterTime.Size = new System.Drawing.Size(117, 20);
            this.cbeTwapAddInterTime.StyleController = this.layoutControl8;
            this.cbeTwapAddInterTime.TabIndex = 54;
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(12, 372);
            this.labelControl59.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl59.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl59.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(321, 2);
            this.labelControl59.StyleController = this.layoutControl8;
            this.labelControl59.TabIndex = 53;
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(12, 276);
            this.labelControl58.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl58.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl58.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(321, 2);
            this.labelControl58.StyleController = this.layoutControl8;
            this.labelControl58.TabIndex = 52;
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(12, 132);
            this.labelControl57.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl57.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl57.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(321, 2);
            this.labelControl57.StyleController = this.layoutControl8;
            this.labelControl57.TabIndex = 51;
            // 
            // timeTWAPAddStart
            // 
            this.timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart.Location = new System.Drawing.Point(119, 12);
            this.timeTWAPAddStart.Name = "timeTWAPAddStart";
            this.timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart.Size = new System.Drawing.Size(214, 20);
            this.timeTWAPAddStart.StyleController = this.layoutControl8;
            this.timeTWAPAddStart.TabIndex = 12;
            this.timeTWAPAddStart.EditValueChanged += new System.EventHandler(this.timeTWAPAddStart_EditValueChanged);
            // 
            // timeTWAPAddEnd
            // 
            this.timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd.Location = new System.Drawing.Point(119, 36);
            this.timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            this.timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd.Size = new System.Drawing.Size(214, 20);
            this.timeTWAPAddEnd.StyleController = this.layoutControl8;
            this.timeTWAPAddEnd.TabIndex = 13;
            this.timeTWAPAddEnd.EditValueChanged += new System.EventHandler(this.timeTWAPAddEnd_EditValueChanged);
            // 
            // spinTWAPAddFreq
            // 
            this.spinTWAPAddFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPAddFreq.Location = new System.Drawing.Point(240, 84);
            this.spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            this.spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPAddFreq.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq.Size = new System.Drawing.Size(76, 20);
            this.spinTWAPAddFreq.StyleController = this.layoutControl8;
            this.spinTWAPAddFreq.TabIndex = 14;
            this.spinTWAPAddFreq.EditValueChanged += new System.EventHandler(this.spinTWAPAddFreq_EditValueChanged);
            // 
            // cbTwapAddPriceType
            // 
            this.cbTwapAddPriceType.EditValue = "本方价一";
            this.cbTwapAddPriceType.Location = new System.Drawing.Point(119, 156);
            this.cbTwapAddPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddPriceType.Name = "cbTwapAddPriceType";
            this.cbTwapAddPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddPriceType.Properties.DropDownRows = 12;
            this.cbTwapAddPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "最优五档转撤销",
            "本方价一",
            "本方价二",
            "本方价三",
            "本方价四",
            "本方价五",
            "最新价",
            "本方最优",
            "对手方最优"});
            this.cbTwapAddPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddPriceType.Size = new System.Drawing.Size(214, 20);
            this.cbTwapAddPriceType.StyleController = this.layoutControl8;
            this.cbTwapAddPriceType.TabIndex = 15;
            this.cbTwapAddPriceType.SelectedIndexChanged += new System.EventHandler(this.cbTwapAddPriceType_SelectedIndexChanged);
            // 
            // cmbTwapAddRadioType
            // 
            this.cmbTwapAddRadioType.EditValue = "浮动";
            this.cmbTwapAddRadioType.Location = new System.Drawing.Point(119, 180);
            this.cmbTwapAddRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            this.cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType.Size = new System.Drawing.Size(89, 20);
            this.cmbTwapAddRadioType.StyleController = this.layoutControl8;
            this.cmbTwapAddRadioType.TabIndex = 35;
            this.cmbTwapAddRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapAddRadioType_SelectedIndexChanged);
            // 
            // spTWAPAddRatio
            // 
            this.spTWAPAddRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddRatio.Location = new System.Drawing.Point(212, 180);
            this.spTWAPAddRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddRatio.Name = "spTWAPAddRatio";
            this.spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddRatio.Size = new System.Drawing.Size(70, 20);
            this.spTWAPAddRatio.StyleController = this.layoutControl8;
            this.spTWAPAddRatio.TabIndex = 20;
            // 
            // lciTwapAddRadioTip
            // 
            this.lciTwapAddRadioTip.Location = new System.Drawing.Point(286, 180);
            this.lciTwapAddRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            this.lciTwapAddRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapAddRadioTip.StyleController = this.layoutControl8;
            this.lciTwapAddRadioTip.TabIndex = 36;
            this.lciTwapAddRadioTip.Text = "Tick";
            // 
            // labelControl44
            // 
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl44.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl44.ImageOptions.Image")));
            this.labelControl44.Location = new System.Drawing.Point(313, 180);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl44.Size = new System.Drawing.Size(20, 18);
            this.labelControl44.StyleController = this.layoutControl8;
            this.labelControl44.TabIndex = 30;
            this.labelControl44.Tag = "TWAP";
            this.labelControl44.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
            // 
            // cmbLimitPriceTypeTWAPAdd
            // 
            this.cmbLimitPriceTypeTWAPAdd.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeTWAPAdd.Location = new System.Drawing.Point(119, 204);
            this.cmbLimitPriceTypeTWAPAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbLimitPriceTypeTWAPAdd.Name = "cmbLimitPriceTypeTWAPAdd";
            this.cmbLimitPriceTypeTWAPAdd.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeTWAPAdd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeTWAPAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeTWAPAdd.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeTWAPAdd.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启动价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeTWAPAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeTWAPAdd.Size = new System.Drawing.Size(214, 20);
            this.cmbLimitPriceTypeTWAPAdd.StyleController = this.layoutControl8;
            this.cmbLimitPriceTypeTWAPAdd.TabIndex = 17;
            this.cmbLimitPriceTypeTWAPAdd.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeTWAPAdd_SelectedIndexChanged);
            // 
            // txtTWAPAddUPPrice
            // 
            this.txtTWAPAddUPPrice.Location = new System.Drawing.Point(119, 228);
            this.txtTWAPAddUPPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTWAPAddUPPrice.Name = "txtTWAPAddUPPrice";
            this.txtTWAPAddUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPAddUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPAddUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPAddUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPAddUPPrice.Size = new System.Drawing.Size(181, 20);
            this.txtTWAPAddUPPrice.StyleController = this.layoutControl8;
            this.txtTWAPAddUPPrice.TabIndex = 18;
            // 
            // labelControl46
            // 
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl46.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl46.ImageOptions.Image")));
            this.labelControl46.Location = new System.Drawing.Point(320, 228);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl46.Size = new System.Drawing.Size(13, 19);
            this.labelControl46.StyleController = this.layoutControl8;
            this.labelControl46.TabIndex = 31;
            this.labelControl46.Tag = "TWAP";
            this.labelControl46.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // txtTWAPAddDOWNPrice
            // 
            this.txtTWAPAddDOWNPrice.Location = new System.Drawing.Point(119, 252);
            this.txtTWAPAddDOWNPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTWAPAddDOWNPrice.Name = "txtTWAPAddDOWNPrice";
            this.txtTWAPAddDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPAddDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPAddDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPAddDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPAddDOWNPrice.Size = new System.Drawing.Size(181, 20);
            this.txtTWAPAddDOWNPrice.StyleController = this.layoutControl8;
            this.txtTWAPAddDOWNPrice.TabIndex = 19;
            // 
            // labelControl48
            // 
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl48.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl48.ImageOptions.Image")));
            this.labelControl48.Location = new System.Drawing.Point(320, 252);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl48.Size = new System.Drawing.Size(13, 19);
            this.labelControl48.StyleController = this.layoutControl8;
            this.labelControl48.TabIndex = 32;
            this.labelControl48.Tag = "TWAP";
            this.labelControl48.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl51.Appearance.Options.UseForeColor = true;
            this.labelControl51.Location = new System.Drawing.Point(20, 138);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(48, 14);
            this.labelControl51.StyleController = this.layoutControl8;
            this.labelControl51.TabIndex = 43;
            this.labelControl51.Text = "价格设置";
            // 
            // cbeTWAPAddVolumeType
            // 
            this.cbeTWAPAddVolumeType.EditValue = "自动";
            this.cbeTWAPAddVolumeType.Location = new System.Drawing.Point(119, 300);
            this.cbeTWAPAddVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTWAPAddVolumeType.Name = "cbeTWAPAddVolumeType";
            this.cbeTWAPAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTWAPAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTWAPAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTWAPAddVolumeType.Properties.DropDownRows = 3;
            this.cbeTWAPAddVolumeType.Properties.Items.AddRange(new object[] {
            "自动",
            "低费用",
            "低冲击"});
            this.cbeTWAPAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTWAPAddVolumeType.Size = new System.Drawing.Size(194, 20);
            this.cbeTWAPAddVolumeType.StyleController = this.layoutControl8;
            this.cbeTWAPAddVolumeType.TabIndex = 4;
            this.cbeTWAPAddVolumeType.EditValueChanged += new System.EventHandler(this.cbeTWAPAddVolumeType_EditValueChanged);
            // 
            // labelControl50
            // 
            this.labelControl50.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.ImageOptions.Image")));
            this.labelControl50.Location = new System.Drawing.Point(317, 300);
            this.labelControl50.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(16, 16);
            this.labelControl50.StyleController = this.layoutControl8;
            this.labelControl50.TabIndex = 39;
            this.labelControl50.ToolTip = "低费用：按最小费用拆单；\r\n低冲击：按最低冲击拆单；\r\n自动：根据时间和数量自动选择拆单数量；";
            // 
            // teTwapAddMinVol
            // 
            this.teTwapAddMinVol.Location = new System.Drawing.Point(119, 324);
            this.teTwapAddMinVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.teTwapAddMinVol.Name = "teTwapAddMinVol";
            this.teTwapAddMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.teTwapAddMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTwapAddMinVol.Properties.Mask.EditMask = "\\+?[1-9][0-9]*";
            this.teTwapAddMinVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teTwapAddMinVol.Size = new System.Drawing.Size(214, 20);
            this.teTwapAddMinVol.StyleController = this.layoutControl8;
            this.teTwapAddMinVol.TabIndex = 37;
            // 
            // teTwapAddMaxVol
            // 
            this.teTwapAddMaxVol.Location = new System.Drawing.Point(119, 348);
            this.teTwapAddMaxVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.teTwapAddMaxVol.Name = "teTwapAddMaxVol";
            this.teTwapAddMaxVol.Properties.Appearance.Options.UseTextOptions = true;
            this.teTwapAddMaxVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTwapAddMaxVol.Properties.Mask.EditMask = "\\+?[1-9][0-9]*";
            this.teTwapAddMaxVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teTwapAddMaxVol.Size = new System.Drawing.Size(214, 20);
            this.teTwapAddMaxVol.StyleController = this.layoutControl8;
            this.teTwapAddMaxVol.TabIndex = 38;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.Location = new System.Drawing.Point(20, 282);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.StyleController = this.layoutControl8;
            this.labelControl45.TabIndex = 45;
            this.labelControl45.Text = "数量设置";
            // 
            // cbTwapAddVolumeType
            // 
            this.cbTwapAddVolumeType.EditValue = "全部成交";
            this.cbTwapAddVolumeType.Location = new System.Drawing.Point(119, 396);
            this.cbTwapAddVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            this.cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType.Size = new System.Drawing.Size(192, 20);
            this.cbTwapAddVolumeType.StyleController = this.layoutControl8;
            this.cbTwapAddVolumeType.TabIndex = 21;
            // 
            // labelControl49
            // 
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl49.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl49.ImageOptions.Image")));
            this.labelControl49.Location = new System.Drawing.Point(315, 396);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl49.Size = new System.Drawing.Size(18, 18);
            this.labelControl49.StyleController = this.layoutControl8;
            this.labelControl49.TabIndex = 23;
            this.labelControl49.Tag = "TWAP";
            this.labelControl49.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ";
            // 
            // cbeTwapAddLeftVolTradeType
            // 
            this.cbeTwapAddLeftVolTradeType.EditValue = "全部成交";
            this.cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(119, 420);
            this.cbeTwapAddLeftVolTradeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddLeftVolTradeType.Name = "cbeTwapAddLeftVolTradeType";
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddLeftVolTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddLeftVolTradeType.Properties.DropDownRows = 2;
            this.cbeTwapAddLeftVolTradeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "忽略"});
            this.cbeTwapAddLeftVolTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(192, 20);
            this.cbeTwapAddLeftVolTradeType.StyleController = this.layoutControl8;
            this.cbeTwapAddLeftVolTradeType.TabIndex = 39;
            // 
            // labelControl47
            // 
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl47.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl47.ImageOptions.Image")));
            this.labelControl47.Location = new System.Drawing.Point(315, 420);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl47.Size = new System.Drawing.Size(18, 18);
            this.labelControl47.StyleController = this.layoutControl8;
            this.labelControl47.TabIndex = 23;
            this.labelControl47.Tag = "TWAP";
            this.labelControl47.ToolTip = "尾单处理，最后一个时间片时，剩余数量的处理方式\r\n忽略：不处理\r\n全部成交：全部以市价单委托";
            // 
            // lblTWAPAddss
            // 
            this.lblTWAPAddss.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTWAPAddss.Appearance.Options.UseForeColor = true;
            this.lblTWAPAddss.Location = new System.Drawing.Point(20, 378);
            this.lblTWAPAddss.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTWAPAddss.Name = "lblTWAPAddss";
            this.lblTWAPAddss.Size = new System.Drawing.Size(48, 14);
            this.lblTWAPAddss.StyleController = this.layoutControl8;
            this.lblTWAPAddss.TabIndex = 49;
            this.lblTWAPAddss.Text = "异常设置";
            // 
            // PlaceTWAPAddCancleBtn
            // 
            this.PlaceTWAPAddCancleBtn.Location = new System.Drawing.Point(283, 454);
            this.PlaceTWAPAddCancleBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PlaceTWAPAddCancleBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddCancleBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddCancleBtn.Name = "PlaceTWAPAddCancleBtn";
            this.PlaceTWAPAddCancleBtn.Size = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddCancleBtn.StyleController = this.layoutControl8;
            this.PlaceTWAPAddCancleBtn.TabIndex = 8;
            this.PlaceTWAPAddCancleBtn.Text = "取消";
            this.PlaceTWAPAddCancleBtn.Click += new System.EventHandler(this.PlaceTWAPAddCancleBtn_Click);
            // 
            // PlaceTWAPAddOrderBtn
            // 
            this.PlaceTWAPAddOrderBtn.Location = new System.Drawing.Point(229, 454);
            this.PlaceTWAPAddOrderBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddOrderBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddOrderBtn.Name = "PlaceTWAPAddOrderBtn";
            this.PlaceTWAPAddOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.PlaceTWAPAddOrderBtn.Size = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddOrderBtn.StyleController = this.layoutControl8;
            this.PlaceTWAPAddOrderBtn.TabIndex = 7;
            this.PlaceTWAPAddOrderBtn.Text = "确认";
            this.PlaceTWAPAddOrderBtn.Click += new System.EventHandler(this.PlaceTWAPAddOrderBtn_Click);
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl52.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Appearance.Options.UseForeColor = true;
            this.labelControl52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl52.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl52.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl52.ImageOptions.SvgImage")));
            this.labelControl52.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl52.Location = new System.Drawing.Point(12, 455);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(106, 20);
            this.labelControl52.StyleController = this.layoutControl8;
            this.labelControl52.TabIndex = 33;
            this.labelControl52.Tag = "5";
            this.labelControl52.Text = "什么是TWAP+?";
            this.labelControl52.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // btn_TWAPAddDefault
            // 
            this.btn_TWAPAddDefault.Location = new System.Drawing.Point(155, 454);
            this.btn_TWAPAddDefault.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_TWAPAddDefault.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_TWAPAddDefault.Name = "btn_TWAPAddDefault";
            this.btn_TWAPAddDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_TWAPAddDefault.Size = new System.Drawing.Size(70, 22);
            this.btn_TWAPAddDefault.StyleController = this.layoutControl8;
            this.btn_TWAPAddDefault.TabIndex = 40;
            this.btn_TWAPAddDefault.Text = "恢复默认";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem124,
            this.layoutControlItem125,
            this.layoutControlItem126,
            this.layoutControlItem127,
            this.lciTWAPAddRadioType,
            this.LciTwapAddDFloat,
            this.LciTWAPAddRadioTypePencet,
            this.LciTwapAddDFloatTip,
            this.LciTWAPAddType,
            this.LciTwapAdd_UP,
            this.LciTwapAddTip_Up,
            this.LicTwapAdd_Down,
            this.LciTwapAddTip_Down,
            this.layoutControlItem128,
            this.layoutControlItem129,
            this.layoutControlItem130,
            this.layoutControlItem131,
            this.layoutControlItem132,
            this.layoutControlItem133,
            this.layoutControlItem137,
            this.layoutControlItem138,
            this.layoutControlItem139,
            this.layoutControlItem140,
            this.layoutControlItem141,
            this.layoutControlItem142,
            this.layoutControlItem143,
            this.emptySpaceItem8,
            this.layoutControlItem144,
            this.layoutControlItem145,
            this.emptySpaceItem2,
            this.layoutControlItem149,
            this.layoutControlItem134,
            this.layoutControlItem135,
            this.layoutControlItem152,
            this.LciTwapAdd_UP2,
            this.LicTwapAdd_Down2,
            this.lc_TwapAdd_EndDelay1,
            this.lc_TwapAdd_EndDelay2,
            this.lc_TwapAdd_EndDelay3,
            this.lc_TwapAdd_EndDelay4,
            this.lc_TwapAdd_Delay1,
            this.lc_TwapAdd_Delay2,
            this.lc_TwapAdd_Delay3,
            this.lc_TwapAdd_Delay4,
            this.lc_TwapAdd_Delay5});
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(345, 488);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem124
            // 
            this.layoutControlItem124.Control = this.timeTWAPAddStart;
            this.layoutControlItem124.CustomizationFormText = "开始时间";
            this.layoutControlItem124.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem124.Name = "layoutControlItem124";
            this.layoutControlItem124.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem124.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem124.Text = "开始时间";
            this.layoutControlItem124.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.timeTWAPAddEnd;
            this.layoutControlItem125.CustomizationFormText = "结束时间";
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem125.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem125.Text = "结束时间";
            this.layoutControlItem125.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem126
            // 
            this.layoutControlItem126.Control = this.spinTWAPAddFreq;
            this.layoutControlItem126.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem126.Location = new System.Drawing.Point(228, 72);
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Size = new System.Drawing.Size(97, 24);
            this.layoutControlItem126.Text = "秒";
            this.layoutControlItem126.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem126.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem126.TextSize = new System.Drawing.Size(12, 14);
            this.layoutControlItem126.TextToControlDistance = 5;
            // 
            // layoutControlItem127
            // 
            this.layoutControlItem127.Control = this.cbTwapAddPriceType;
            this.layoutControlItem127.CustomizationFormText = "   价格类型";
            this.layoutControlItem127.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem127.Name = "layoutControlItem127";
            this.layoutControlItem127.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem127.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem127.Text = "   价格类型";
            this.layoutControlItem127.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lciTWAPAddRadioType
            // 
            this.lciTWAPAddRadioType.Control = this.cmbTwapAddRadioType;
            this.lciTWAPAddRadioType.CustomizationFormText = "      价格浮动类型";
            this.lciTWAPAddRadioType.Location = new System.Drawing.Point(0, 168);
            this.lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            this.lciTWAPAddRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lciTWAPAddRadioType.Size = new System.Drawing.Size(200, 24);
            this.lciTWAPAddRadioType.Text = "      价格浮动类型";
            this.lciTWAPAddRadioType.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAddDFloat
            // 
            this.LciTwapAddDFloat.Control = this.spTWAPAddRatio;
            this.LciTwapAddDFloat.CustomizationFormText = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Location = new System.Drawing.Point(200, 168);
            this.LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Size = new System.Drawing.Size(74, 24);
            this.LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat.TextVisible = false;
            // 
            // LciTWAPAddRadioTypePencet
            // 
            this.LciTWAPAddRadioTypePencet.Control = this.lciTwapAddRadioTip;
            this.LciTWAPAddRadioTypePencet.CustomizationFormText = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(274, 168);
            this.LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet.TextVisible = false;
            // 
            // LciTwapAddDFloatTip
            // 
            this.LciTwapAddDFloatTip.Control = this.labelControl44;
            this.LciTwapAddDFloatTip.CustomizationFormText = "LciTwapAddDFloatTip";
            this.LciTwapAddDFloatTip.Location = new System.Drawing.Point(301, 168);
            this.LciTwapAddDFloatTip.Name = "LciTwapAddDFloatTip";
            this.LciTwapAddDFloatTip.Size = new System.Drawing.Size(24, 24);
            this.LciTwapAddDFloatTip.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloatTip.TextVisible = false;
            // 
            // LciTWAPAddType
            // 
            this.LciTWAPAddType.Control = this.cmbLimitPriceTypeTWAPAdd;
            this.LciTWAPAddType.CustomizationFormText = "   价格区间";
            this.LciTWAPAddType.Location = new System.Drawing.Point(0, 192);
            this.LciTWAPAddType.Name = "LciTWAPAddType";
            this.LciTWAPAddType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.LciTWAPAddType.Size = new System.Drawing.Size(325, 24);
            this.LciTWAPAddType.Text = "   价格区间";
            this.LciTWAPAddType.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAdd_UP
            // 
            this.LciTwapAdd_UP.Control = this.txtTWAPAddUPPrice;
            this.LciTwapAdd_UP.CustomizationFormText = "      价格区间上限";
            this.LciTwapAdd_UP.Location = new System.Drawing.Point(0, 216);
            this.LciTwapAdd_UP.Name = "LciTwapAdd_UP";
            this.LciTwapAdd_UP.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.LciTwapAdd_UP.Size = new System.Drawing.Size(292, 24);
            this.LciTwapAdd_UP.Text = "      价格区间上限";
            this.LciTwapAdd_UP.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAddTip_Up
            // 
            this.LciTwapAddTip_Up.Control = this.labelControl46;
            this.LciTwapAddTip_Up.CustomizationFormText = "LciTwapAddTip_Up";
            this.LciTwapAddTip_Up.Location = new System.Drawing.Point(308, 216);
            this.LciTwapAddTip_Up.MaxSize = new System.Drawing.Size(17, 23);
            this.LciTwapAddTip_Up.MinSize = new System.Drawing.Size(17, 23);
            this.LciTwapAddTip_Up.Name = "LciTwapAddTip_Up";
            this.LciTwapAddTip_Up.Size = new System.Drawing.Size(17, 24);
            this.LciTwapAddTip_Up.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciTwapAddTip_Up.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddTip_Up.TextVisible = false;
            // 
            // LicTwapAdd_Down
            // 
            this.LicTwapAdd_Down.Control = this.txtTWAPAddDOWNPrice;
            this.LicTwapAdd_Down.CustomizationFormText = "      价格区间下限";
            this.LicTwapAdd_Down.Location = new System.Drawing.Point(0, 240);
            this.LicTwapAdd_Down.Name = "LicTwapAdd_Down";
            this.LicTwapAdd_Down.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.LicTwapAdd_Down.Size = new System.Drawing.Size(292, 24);
            this.LicTwapAdd_Down.Text = "      价格区间下限";
            this.LicTwapAdd_Down.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAddTip_Down
            // 
            this.LciTwapAddTip_Down.Control = this.labelControl48;
            this.LciTwapAddTip_Down.CustomizationFormText = "LciTwapAddTip_Down";
            this.LciTwapAddTip_Down.Location = new System.Drawing.Point(308, 240);
            this.LciTwapAddTip_Down.MaxSize = new System.Drawing.Size(17, 23);
            this.LciTwapAddTip_Down.MinSize = new System.Drawing.Size(17, 23);
            this.LciTwapAddTip_Down.Name = "LciTwapAddTip_Down";
            this.LciTwapAddTip_Down.Size = new System.Drawing.Size(17, 24);
            this.LciTwapAddTip_Down.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciTwapAddTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddTip_Down.TextVisible = false;
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.labelControl51;
            this.layoutControlItem128.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem128.Size = new System.Drawing.Size(325, 18);
            this.layoutControlItem128.Text = "layoutControlItem111";
            this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem128.TextVisible = false;
            // 
            // layoutControlItem129
            // 
            this.layoutControlItem129.Control = this.cbeTWAPAddVolumeType;
            this.layoutControlItem129.CustomizationFormText = "   数量计算";
            this.layoutControlItem129.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem129.Name = "layoutControlItem129";
            this.layoutControlItem129.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem129.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem129.Text = "   数量计算";
            this.layoutControlItem129.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.labelControl50;
            this.layoutControlItem130.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem130.Location = new System.Drawing.Point(305, 288);
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem130.Text = "layoutControlItem115";
            this.layoutControlItem130.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem130.TextVisible = false;
            // 
            // layoutControlItem131
            // 
            this.layoutControlItem131.Control = this.teTwapAddMinVol;
            this.layoutControlItem131.CustomizationFormText = "      最小数量";
            this.layoutControlItem131.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem131.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem131.Text = "      最小数量";
            this.layoutControlItem131.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem132
            // 
            this.layoutControlItem132.Control = this.teTwapAddMaxVol;
            this.layoutControlItem132.CustomizationFormText = "      最大数量";
            this.layoutControlItem132.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem132.Name = "layoutControlItem132";
            this.layoutControlItem132.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem132.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem132.Text = "      最大数量";
        }
        #endregion
    }
}
