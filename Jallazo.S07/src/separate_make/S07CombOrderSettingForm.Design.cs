/*
 * Sets up the TWAP page's editors, input masks, dropdown choices, event handlers and layout items,
 * then begins placing the Iceberg page's controls.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>


    {
        /// <summary>
        /// Each decimal built from {1,0,0,0} is the value 1; spTWAPErroNum accepts only whole
        /// numbers, up to 1000000 and at most seven characters.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderSettingForm));
            ((System.Windows.Forms.Control)this.labelControl7).Location = new System.Drawing.Point(330, 348);
            ((System.Windows.Forms.Control)this.labelControl7).Name = "labelControl7";
            ((System.Windows.Forms.Control)this.labelControl7).Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            ((System.Windows.Forms.Control)this.labelControl7).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl7).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            ((System.Windows.Forms.Control)this.labelControl7).TabIndex = 18;
            ((System.Windows.Forms.Control)this.labelControl7).Tag = (object)"TWAP";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl7).ToolTip = "目标量类型：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ";
            ((DevExpress.XtraEditors.BaseEdit)this.cmbLimitPriceTypeTWAP).EditValue = (object)"不启用价格限制";
            ((System.Windows.Forms.Control)this.cmbLimitPriceTypeTWAP).Location = new System.Drawing.Point(127, 204);
            ((System.Windows.Forms.Control)this.cmbLimitPriceTypeTWAP).Name = "cmbLimitPriceTypeTWAP";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.cmbLimitPriceTypeTWAP.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.cmbLimitPriceTypeTWAP.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.cmbLimitPriceTypeTWAP.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
    {
      new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
    });
            this.cmbLimitPriceTypeTWAP.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeTWAP.Properties.Items.AddRange(new object[4]
            {
      (object) "不启用价格限制",
      (object) "仅启用价格上限",
      (object) "仅启用价格下限",
      (object) "启用价格上下限"
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.cmbLimitPriceTypeTWAP.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ((System.Windows.Forms.Control)this.cmbLimitPriceTypeTWAP).Size = new System.Drawing.Size(205, 20);
            ((DevExpress.XtraEditors.BaseControl)this.cmbLimitPriceTypeTWAP).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            ((System.Windows.Forms.Control)this.cmbLimitPriceTypeTWAP).TabIndex = 24;
            this.cmbLimitPriceTypeTWAP.SelectedIndexChanged += new EventHandler(this.cmbLimitPriceTypeTWAP_SelectedIndexChanged);
            ((System.Windows.Forms.Control)this.txtTWAPUPPrice).Location = new System.Drawing.Point(127, 228);
            ((System.Windows.Forms.Control)this.txtTWAPUPPrice).Name = "txtTWAPUPPrice";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtTWAPUPPrice.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtTWAPUPPrice.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((System.Windows.Forms.Control)this.txtTWAPUPPrice).Size = new System.Drawing.Size(206, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtTWAPUPPrice).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            ((System.Windows.Forms.Control)this.txtTWAPUPPrice).TabIndex = 25;
            ((System.Windows.Forms.Control)this.txtTWAPDOWNPrice).Location = new System.Drawing.Point(127, 252);
            ((System.Windows.Forms.Control)this.txtTWAPDOWNPrice).Name = "txtTWAPDOWNPrice";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtTWAPDOWNPrice.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtTWAPDOWNPrice.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((System.Windows.Forms.Control)this.txtTWAPDOWNPrice).Size = new System.Drawing.Size(206, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtTWAPDOWNPrice).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            ((System.Windows.Forms.Control)this.txtTWAPDOWNPrice).TabIndex = 26;
            ((DevExpress.XtraEditors.BaseEdit)this.spTWAPRatio).EditValue = (object)new decimal(new int[4]
            {
      1,
      0,
      0,
      0
            });
            ((System.Windows.Forms.Control)this.spTWAPRatio).Location = new System.Drawing.Point(242, 180);
            ((System.Windows.Forms.Control)this.spTWAPRatio).Name = "spTWAPRatio";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spTWAPRatio.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spTWAPRatio.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spTWAPRatio.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
      new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((System.Windows.Forms.Control)this.spTWAPRatio).Size = new System.Drawing.Size(63, 20);
            ((DevExpress.XtraEditors.BaseControl)this.spTWAPRatio).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            ((System.Windows.Forms.Control)this.spTWAPRatio).TabIndex = 27;
            ((DevExpress.XtraEditors.BaseEdit)this.spTWAPRatio).EditValueChanged += new EventHandler(this.spTWAPRatio_EditValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)this.spTWAPErroNum).EditValue = (object)new decimal(new int[4]
            {
      1,
      0,
      0,
      0
            });
            ((System.Windows.Forms.Control)this.spTWAPErroNum).Location = new System.Drawing.Point(254, 372);
            ((System.Windows.Forms.Control)this.spTWAPErroNum).Name = "spTWAPErroNum";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spTWAPErroNum.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spTWAPErroNum.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spTWAPErroNum.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
    {
      new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
    });
            this.spTWAPErroNum.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spTWAPErroNum.Properties).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spTWAPErroNum.Properties).MaxLength = 7;
            this.spTWAPErroNum.Properties.MaxValue = new decimal(new int[4]
            {
      1000000,
      0,
      0,
      0
            });
            ((System.Windows.Forms.Control)this.spTWAPErroNum).Size = new System.Drawing.Size(78, 20);
            ((DevExpress.XtraEditors.BaseControl)this.spTWAPErroNum).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            ((System.Windows.Forms.Control)this.spTWAPErroNum).TabIndex = 6;
            ((DevExpress.XtraEditors.BaseEdit)this.spTWAPErroNum).EditValueChanged += new EventHandler(this.spTWAPErroNum_EditValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)this.cmbTwapRadioType).EditValue = (object)"浮动";
            ((System.Windows.Forms.Control)this.cmbTwapRadioType).Location = new System.Drawing.Point(127, 180);
            ((System.Windows.Forms.Control)this.cmbTwapRadioType).Name = "cmbTwapRadioType";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.cmbTwapRadioType.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.cmbTwapRadioType.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.cmbTwapRadioType.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
    {
      new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
    });
            this.cmbTwapRadioType.Properties.Items.AddRange(new object[2]
            {
      (object) "比例",
      (object) "浮动"
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.cmbTwapRadioType.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ((System.Windows.Forms.Control)this.cmbTwapRadioType).Size = new System.Drawing.Size(111, 20);
            ((DevExpress.XtraEditors.BaseControl)this.cmbTwapRadioType).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            ((System.Windows.Forms.Control)this.cmbTwapRadioType).TabIndex = 35;
            this.cmbTwapRadioType.SelectedIndexChanged += new EventHandler(this.cmbTwapRadioType_SelectedIndexChanged);
            ((System.Windows.Forms.Control)this.lciTwapRadioTip).Location = new System.Drawing.Point(309, 183);
            ((System.Windows.Forms.Control)this.lciTwapRadioTip).Name = "lciTwapRadioTip";
            ((System.Windows.Forms.Control)this.lciTwapRadioTip).Size = new System.Drawing.Size(23, 14);
            ((DevExpress.XtraEditors.BaseControl)this.lciTwapRadioTip).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            ((System.Windows.Forms.Control)this.lciTwapRadioTip).TabIndex = 36;
            ((System.Windows.Forms.Control)this.lciTwapRadioTip).Text = "Tick";
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup10.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[45]
            {
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem66,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem67,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem68,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem69,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem70,
      (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem32,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem72,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem74,
      (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem22,
      (DevExpress.XtraLayout.BaseLayoutItem) this.LciTWAPType,
      (DevExpress.XtraLayout.BaseLayoutItem) this.LciTwap_Up,
      (DevExpress.XtraLayout.BaseLayoutItem) this.LciTwap_Down,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lciTwapErroTryTip,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem88,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem95,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem82,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lciTWAPRadioType,
      (DevExpress.XtraLayout.BaseLayoutItem) this.LciTWAPDFloat,
      (DevExpress.XtraLayout.BaseLayoutItem) this.LciTWAPRadioTypePencet,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem90,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem115,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem117,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem148,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem114,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem116,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem136,
      (DevExpress.XtraLayout.BaseLayoutItem) this.LciTwap_Up2,
      (DevExpress.XtraLayout.BaseLayoutItem) this.LciTwap_Down2,
      (DevExpress.XtraLayout.BaseLayoutItem) this.LciTwapTip_Up,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem64,
      (DevExpress.XtraLayout.BaseLayoutItem) this.LciTWAPDFloatTip,
      (DevExpress.XtraLayout.BaseLayoutItem) this.clVwapInterSecond,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lc_Twap_EndDelay1,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lc_Twap_EndDelay2,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lc_Twap_EndDelay3,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lc_Twap_EndDelay4,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lc_Twap_Delay1,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lc_Twap_Delay2,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lc_Twap_Delay3,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lc_Twap_Delay4,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lci_TWAP_CheckMinVol4,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lci_TWAP_CheckMinVol1,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lci_TWAP_CheckMinVol2,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lci_TWAP_CheckMinVol3,
      (DevExpress.XtraLayout.BaseLayoutItem) this.lc_Twap_Delay5
            });
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup10).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup10).Size = new System.Drawing.Size(361, 446);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup10).TextVisible = false;
            this.layoutControlItem66.Control = (System.Windows.Forms.Control)this.timeNTWAPStart;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).CustomizationFormText = "开始时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Name = "layoutControlItem66";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Size = new System.Drawing.Size(341, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Text = "开始时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).TextSize = new System.Drawing.Size(112, 14);
            this.layoutControlItem67.Control = (System.Windows.Forms.Control)this.timeNTWAPEnd;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).CustomizationFormText = "结束时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Name = "layoutControlItem67";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Size = new System.Drawing.Size(341, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Text = "结束时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).TextSize = new System.Drawing.Size(112, 14);
            this.layoutControlItem68.Control = (System.Windows.Forms.Control)this.spinNTWAPreq;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem68).CustomizationFormText = "下单间隔(秒)";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem68).Location = new System.Drawing.Point(242, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem68).Name = "layoutControlItem68";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem68).Size = new System.Drawing.Size(83, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem68).Text = "下单间隔(秒)";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem68).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem68).TextVisible = false;
            this.layoutControlItem69.Control = (System.Windows.Forms.Control)this.simpleButton2;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).CustomizationFormText = "layoutControlItem31";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).Location = new System.Drawing.Point(287, 400);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).Name = "layoutControlItem69";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).Size = new System.Drawing.Size(54, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).Text = "layoutControlItem31";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).TextVisible = false;
            this.layoutControlItem70.Control = (System.Windows.Forms.Control)this.PlaceNTWAPOrderBtn;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).CustomizationFormText = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).Location = new System.Drawing.Point(233, 400);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).Name = "layoutControlItem70";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).Size = new System.Drawing.Size(54, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).Text = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).TextVisible = false;
            ((DevExpress.XtraLayout.LayoutControlItem)this.emptySpaceItem32).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem32).CustomizationFormText = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem32).Location = new System.Drawing.Point(108, 400);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem32).Name = "emptySpaceItem32";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem32).Size = new System.Drawing.Size(51, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem32).Text = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem32).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.Control = (System.Windows.Forms.Control)this.cbTwapPriceType;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).Location = new System.Drawing.Point(0, 144);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).Name = "layoutControlItem72";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).Size = new System.Drawing.Size(341, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).Text = "    价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).TextSize = new System.Drawing.Size(112, 14);
            this.layoutControlItem74.Control = (System.Windows.Forms.Control)this.cbVolumeType;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).Location = new System.Drawing.Point(0, 336);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).Name = "layoutControlItem74";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).Size = new System.Drawing.Size(318, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).Text = "    暂停后运行";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).TextSize = new System.Drawing.Size(112, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)this.emptySpaceItem22).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem22).Location = new System.Drawing.Point(0, 390);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem22).Name = "emptySpaceItem22";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem22).Size = new System.Drawing.Size(341, 10);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem22).TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPType.Control = (System.Windows.Forms.Control)this.cmbLimitPriceTypeTWAP;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPType).CustomizationFormText = "价格区间";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPType).Location = new System.Drawing.Point(0, 192);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPType).Name = "LciTWAPType";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPType).Size = new System.Drawing.Size(324, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPType).Text = "    价格区间";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPType).TextSize = new System.Drawing.Size(112, 14);
            this.LciTwap_Up.Control = (System.Windows.Forms.Control)this.txtTWAPUPPrice;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up).CustomizationFormText = "价格区间上限";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up).Location = new System.Drawing.Point(0, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up).Name = "LciTwap_Up";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up).Size = new System.Drawing.Size(325, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up).Text = "        价格区间上限";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up).TextSize = new System.Drawing.Size(112, 14);
            this.LciTwap_Down.Control = (System.Windows.Forms.Control)this.txtTWAPDOWNPrice;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down).CustomizationFormText = "价格区间下限";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down).Location = new System.Drawing.Point(0, 240);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down).Name = "LciTwap_Down";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down).Size = new System.Drawing.Size(325, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down).Text = "        价格区间下限";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down).TextSize = new System.Drawing.Size(112, 14);
            this.lciTwapErroTryTip.Control = (System.Windows.Forms.Control)this.spTWAPErroNum;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTwapErroTryTip).CustomizationFormText = "下单间隔(秒)";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTwapErroTryTip).Location = new System.Drawing.Point(242, 360);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTwapErroTryTip).Name = "lciTwapErroTryTip";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTwapErroTryTip).Size = new System.Drawing.Size(82, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTwapErroTryTip).Text = "错误重试次数";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTwapErroTryTip).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTwapErroTryTip).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTwapErroTryTip).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem88.Control = (System.Windows.Forms.Control)this.labelControl6;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).Location = new System.Drawing.Point(324, 360);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).MaxSize = new System.Drawing.Size(17, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).MinSize = new System.Drawing.Size(17, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).Name = "layoutControlItem88";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem88.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).TextVisible = false;
            this.layoutControlItem95.Control = (System.Windows.Forms.Control)this.labelControl21;
            this.layoutControlItem95.ControlAlignment = ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem95).Location = new System.Drawing.Point(0, 400);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem95).Name = "layoutControlItem95";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem95).Size = new System.Drawing.Size(108, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem95).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem95).TextVisible = false;
            this.layoutControlItem95.TrimClientAreaToControl = false;
            this.layoutControlItem82.Control = (System.Windows.Forms.Control)this.cmbTwapErroTryType;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).Location = new System.Drawing.Point(0, 360);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).Name = "layoutControlItem82";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).Size = new System.Drawing.Size(242, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).Text = "    错误重试";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).TextSize = new System.Drawing.Size(112, 14);
            this.lciTWAPRadioType.Control = (System.Windows.Forms.Control)this.cmbTwapRadioType;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTWAPRadioType).CustomizationFormText = "价格浮动类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTWAPRadioType).Location = new System.Drawing.Point(0, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTWAPRadioType).Name = "lciTWAPRadioType";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTWAPRadioType).Size = new System.Drawing.Size(230, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTWAPRadioType).Text = "        价格浮动类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTWAPRadioType).TextSize = new System.Drawing.Size(112, 14);
            this.LciTWAPDFloat.Control = (System.Windows.Forms.Control)this.spTWAPRatio;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloat).CustomizationFormText = "价格浮动比例";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloat).Location = new System.Drawing.Point(230, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloat).Name = "LciTWAPDFloat";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloat).Size = new System.Drawing.Size(67, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloat).Text = "价格浮动比例(%)";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloat).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloat).TextVisible = false;
            this.LciTWAPRadioTypePencet.Control = (System.Windows.Forms.Control)this.lciTwapRadioTip;
            this.LciTWAPRadioTypePencet.ControlAlignment = ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPRadioTypePencet).CustomizationFormText = "layoutControlItem64";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPRadioTypePencet).Location = new System.Drawing.Point(297, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPRadioTypePencet).Name = "LciTWAPRadioTypePencet";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPRadioTypePencet).Size = new System.Drawing.Size(27, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPRadioTypePencet).Text = "layoutControlItem64";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPRadioTypePencet).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPRadioTypePencet).TextVisible = false;
            this.LciTWAPRadioTypePencet.TrimClientAreaToControl = false;
            this.layoutControlItem90.Control = (System.Windows.Forms.Control)this.btn_TWAPDefault;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem90).Location = new System.Drawing.Point(159, 400);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem90).Name = "layoutControlItem90";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem90).Size = new System.Drawing.Size(74, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem90).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem90).TextVisible = false;
            this.layoutControlItem115.Control = (System.Windows.Forms.Control)this.labelControl35;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem115).Location = new System.Drawing.Point(0, 126);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem115).Name = "layoutControlItem115";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem115).Size = new System.Drawing.Size(341, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem115).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem115).TextVisible = false;
            this.layoutControlItem117.Control = (System.Windows.Forms.Control)this.labelControl37;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem117).Location = new System.Drawing.Point(0, 318);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem117).Name = "layoutControlItem117";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem117).Size = new System.Drawing.Size(341, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem117).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem117).TextVisible = false;
            this.layoutControlItem148.Control = (System.Windows.Forms.Control)this.labelControl38;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem148).Location = new System.Drawing.Point(0, 120);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem148).Name = "layoutControlItem148";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem148).Size = new System.Drawing.Size(341, 6);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem148).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem148).TextVisible = false;
            this.layoutControlItem114.Control = (System.Windows.Forms.Control)this.labelControl40;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem114).Location = new System.Drawing.Point(0, 264);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem114).Name = "layoutControlItem114";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem114).Size = new System.Drawing.Size(341, 6);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem114).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem114).TextVisible = false;
            this.layoutControlItem116.Control = (System.Windows.Forms.Control)this.labelControl42;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem116).Location = new System.Drawing.Point(0, 384);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem116).Name = "layoutControlItem116";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem116).Size = new System.Drawing.Size(341, 6);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem116).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem116).TextVisible = false;
            this.layoutControlItem136.Control = (System.Windows.Forms.Control)this.cbeTwapInterTime;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem136).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem136).Name = "layoutControlItem136";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem136).Size = new System.Drawing.Size(242, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem136).Text = "下单间隔";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem136).TextSize = new System.Drawing.Size(112, 14);
            this.LciTwap_Up2.Control = (System.Windows.Forms.Control)this.lcTWAPPriceLmtUp;
            this.LciTwap_Up2.ControlAlignment = ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up2).Location = new System.Drawing.Point(325, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up2).Name = "LciTwap_Up2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up2).Size = new System.Drawing.Size(16, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up2).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Up2).TextVisible = false;
            this.LciTwap_Up2.TrimClientAreaToControl = false;
            this.LciTwap_Down2.Control = (System.Windows.Forms.Control)this.lcTWAPPriceLmtDW;
            this.LciTwap_Down2.ControlAlignment = ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down2).Location = new System.Drawing.Point(325, 240);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down2).Name = "LciTwap_Down2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down2).Size = new System.Drawing.Size(16, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down2).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwap_Down2).TextVisible = false;
            this.LciTwap_Down2.TrimClientAreaToControl = false;
            this.LciTwapTip_Up.Control = (System.Windows.Forms.Control)this.labelControl16;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwapTip_Up).Location = new System.Drawing.Point(324, 192);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwapTip_Up).MaxSize = new System.Drawing.Size(17, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwapTip_Up).MinSize = new System.Drawing.Size(17, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwapTip_Up).Name = "LciTwapTip_Up";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwapTip_Up).Size = new System.Drawing.Size(17, 24);
            this.LciTwapTip_Up.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwapTip_Up).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTwapTip_Up).TextVisible = false;
            this.layoutControlItem64.Control = (System.Windows.Forms.Control)this.labelControl7;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).CustomizationFormText = "layoutControlItem51";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).Location = new System.Drawing.Point(318, 336);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).Name = "layoutControlItem64";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).Text = "layoutControlItem51";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).TextVisible = false;
            this.LciTWAPDFloatTip.Control = (System.Windows.Forms.Control)this.labelControl15;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloatTip).Location = new System.Drawing.Point(324, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloatTip).MaxSize = new System.Drawing.Size(17, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloatTip).MinSize = new System.Drawing.Size(17, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloatTip).Name = "LciTWAPDFloatTip";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloatTip).Size = new System.Drawing.Size(17, 24);
            this.LciTWAPDFloatTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloatTip).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciTWAPDFloatTip).TextVisible = false;
            this.clVwapInterSecond.Control = (System.Windows.Forms.Control)this.labelControl60;
            this.clVwapInterSecond.ControlAlignment = ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.clVwapInterSecond).Location = new System.Drawing.Point(325, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.clVwapInterSecond).Name = "clVwapInterSecond";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.clVwapInterSecond).Size = new System.Drawing.Size(16, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.clVwapInterSecond).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.clVwapInterSecond).TextVisible = false;
            this.clVwapInterSecond.TrimClientAreaToControl = false;
            this.lc_Twap_EndDelay1.Control = (System.Windows.Forms.Control)this.ck_Twap_EndDelay;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay1).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay1).Name = "lc_Twap_EndDelay1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay1).Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay1).Size = new System.Drawing.Size(189, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay1).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay1).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay1).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_EndDelay2.Control = (System.Windows.Forms.Control)this.sp_Twap_EndDelay;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay2).Location = new System.Drawing.Point(189, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay2).Name = "lc_Twap_EndDelay2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay2).Size = new System.Drawing.Size(116, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay2).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay2).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay2).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_EndDelay3.Control = (System.Windows.Forms.Control)this.labelControl63;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay3).Location = new System.Drawing.Point(305, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay3).Name = "lc_Twap_EndDelay3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay3).Size = new System.Drawing.Size(16, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay3).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay3).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay3).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_EndDelay4.Control = (System.Windows.Forms.Control)this.lbl_Twap_EndDelay;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay4).Location = new System.Drawing.Point(321, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay4).Name = "lc_Twap_EndDelay4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay4).Size = new System.Drawing.Size(20, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay4).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay4).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_EndDelay4).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_Delay1.Control = (System.Windows.Forms.Control)this.ck_Twap_Delay;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay1).Location = new System.Drawing.Point(0, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay1).Name = "lc_Twap_Delay1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay1).Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay1).Size = new System.Drawing.Size(58, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay1).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay1).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay1).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_Delay2.Control = (System.Windows.Forms.Control)this.sp_Twap_Delay;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay2).Location = new System.Drawing.Point(112, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay2).Name = "lc_Twap_Delay2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay2).Size = new System.Drawing.Size(169, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay2).Text = "只成分股依次后退";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay2).TextSize = new System.Drawing.Size(112, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay2).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_Delay3.Control = (System.Windows.Forms.Control)this.labelControl61;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay3).Location = new System.Drawing.Point(281, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay3).Name = "lc_Twap_Delay3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay3).Size = new System.Drawing.Size(40, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay3).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay3).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay3).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_Delay4.Control = (System.Windows.Forms.Control)this.lbl_Twap_Delay;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay4).Location = new System.Drawing.Point(321, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay4).Name = "lc_Twap_Delay4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay4).Size = new System.Drawing.Size(20, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay4).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay4).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lc_Twap_Delay4).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_TWAP_CheckMinVol4.Control = (System.Windows.Forms.Control)this.labelControl66;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol4).Location = new System.Drawing.Point(0, 312);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol4).Name = "lci_TWAP_CheckMinVol4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol4).Size = new System.Drawing.Size(341, 6);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol4).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol4).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol4).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_TWAP_CheckMinVol1.Control = (System.Windows.Forms.Control)this.lc_TWAP_CheckMinVol2;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol1).Location = new System.Drawing.Point(0, 270);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol1).Name = "lci_TWAP_CheckMinVol1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol1).Size = new System.Drawing.Size(341, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol1).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol1).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol1).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_TWAP_CheckMinVol2.Control = (System.Windows.Forms.Control)this.cmb_TWAP_CheckMinVol;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol2).Location = new System.Drawing.Point(0, 288);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol2).Name = "lci_TWAP_CheckMinVol2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol2).Size = new System.Drawing.Size(242, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol2).Text = "    单笔委托最小数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol2).TextSize = new System.Drawing.Size(112, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol2).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_TWAP_CheckMinVol3.Control = (System.Windows.Forms.Control)this.txt_TWAP_CheckMinVol;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol3).Location = new System.Drawing.Point(242, 288);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol3).Name = "lci_TWAP_CheckMinVol3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol3).Size = new System.Drawing.Size(99, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol3).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol3).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_TWAP_CheckMinVol3).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)this.ICEPage).Caption = "Iceberg";
            ((System.Windows.Forms.Control)this.ICEPage).Controls.Add((System.Windows.Forms.Control)this.layoutControl7);
            ((System.Windows.Forms.Control)this.ICEPage).Name = "ICEPage";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)this.ICEPage).Size = new System.Drawing.Size(337, 328);
            this.ICEPage.ToolTip = "冰山订单(ICE)：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。\r\n把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。";
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl56);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl55);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl54);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl53);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl43);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl41);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl39);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.btn_IcebergDefault);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl22);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl3);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.spinICEPriceTick);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.spinICEMaxVolume);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.rg_VolumeType);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.rg_InterTimeType);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.timeICEStart);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.timeICEEnd);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.spinICEFreq);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.paceICECancleOrder);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.paceICEOrderBtn);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.cbICEPriceType);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.cbICEVolumeType);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.spinICEMinVolume);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl8);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.labelControl4);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.cmbIceRadioType);
            ((System.Windows.Forms.Control)this.layoutControl7).Controls.Add((System.Windows.Forms.Control)this.lciIceRadioTip);
            ((System.Windows.Forms.Control)this.layoutControl7).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.layoutControl7).Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup11;
            ((System.Windows.Forms.Control)this.layoutControl7).Size = new System.Drawing.Size(337, 328);
            ((System.Windows.Forms.Control)this.layoutControl7).TabIndex = 0;
            ((System.Windows.Forms.Control)this.layoutControl7).Text = "layoutControl7";
            ((System.Windows.Forms.Control)this.labelControl56).Location = new System.Drawing.Point(12, 330);
            ((System.Windows.Forms.Control)this.labelControl56).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl56).MaximumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl56).MinimumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl56).Name = "labelControl56";
            ((System.Windows.Forms.Control)this.labelControl56).Size = new System.Drawing.Size(313, 2);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl56).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            ((System.Windows.Forms.Control)this.labelControl56).TabIndex = 58;
            ((System.Windows.Forms.Control)this.labelControl55).Location = new System.Drawing.Point(12, 229);
            ((System.Windows.Forms.Control)this.labelControl55).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl55).MaximumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl55).MinimumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl55).Name = "labelControl55";
            ((System.Windows.Forms.Control)this.labelControl55).Size = new System.Drawing.Size(313, 2);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl55).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            ((System.Windows.Forms.Control)this.labelControl55).TabIndex = 57;
            ((System.Windows.Forms.Control)this.labelControl54).Location = new System.Drawing.Point(12, 132);
            ((System.Windows.Forms.Control)this.labelControl54).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl54).MaximumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl54).MinimumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl54).Name = "labelControl54";
            ((System.Windows.Forms.Control)this.labelControl54).Size = new System.Drawing.Size(313, 2);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl54).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            ((System.Windows.Forms.Control)this.labelControl54).TabIndex = 56;
            ((System.Windows.Forms.Control)this.labelControl53).Location = new System.Drawing.Point(12, 60);
            ((System.Windows.Forms.Control)this.labelControl53).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl53).MaximumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl53).MinimumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl53).Name = "labelControl53";
            ((System.Windows.Forms.Control)this.labelControl53).Size = new System.Drawing.Size(313, 2);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl53).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            ((System.Windows.Forms.Control)this.labelControl53).TabIndex = 55;
            ((DevExpress.Utils.AppearanceObject)this.labelControl43.Appearance).ForeColor = System.Drawing.Color.DarkGoldenrod;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl43.Appearance.Options).UseForeColor = true;
            ((System.Windows.Forms.Control)this.labelControl43).Location = new System.Drawing.Point(12, 235);
            ((System.Windows.Forms.Control)this.labelControl43).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl43).Name = "labelControl43";
            ((System.Windows.Forms.Control)this.labelControl43).Size = new System.Drawing.Size(48, 14);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl43).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            ((System.Windows.Forms.Control)this.labelControl43).TabIndex = 53;
            ((System.Windows.Forms.Control)this.labelControl43).Text = "交易设置";
            ((DevExpress.Utils.AppearanceObject)this.labelControl41.Appearance).ForeColor = System.Drawing.Color.DarkGoldenrod;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl41.Appearance.Options).UseForeColor = true;
            ((System.Windows.Forms.Control)this.labelControl41).Location = new System.Drawing.Point(12, 138);
            ((System.Windows.Forms.Control)this.labelControl41).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl41).Name = "labelControl41";
            ((System.Windows.Forms.Control)this.labelControl41).Size = new System.Drawing.Size(48, 14);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl41).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            ((System.Windows.Forms.Control)this.labelControl41).TabIndex = 51;
            ((System.Windows.Forms.Control)this.labelControl41).Text = "数量设置";
            ((DevExpress.Utils.AppearanceObject)this.labelControl39.Appearance).ForeColor = System.Drawing.Color.DarkGoldenrod;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl39.Appearance.Options).UseForeColor = true;
            ((System.Windows.Forms.Control)this.labelControl39).Location = new System.Drawing.Point(12, 66);
            ((System.Windows.Forms.Control)this.labelControl39).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl39).Name = "labelControl39";
            ((System.Windows.Forms.Control)this.labelControl39).Size = new System.Drawing.Size(48, 14);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl39).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            ((System.Windows.Forms.Control)this.labelControl39).TabIndex = 49;
            ((System.Windows.Forms.Control)this.labelControl39).Text = "价格设置";
            ((System.Windows.Forms.Control)this.btn_IcebergDefault).Location = new System.Drawing.Point(147, 346);
            ((System.Windows.Forms.Control)this.btn_IcebergDefault).MaximumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)this.btn_IcebergDefault).MinimumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)this.btn_IcebergDefault).Name = "btn_IcebergDefault";
            this.btn_IcebergDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ((System.Windows.Forms.Control)this.btn_IcebergDefault).Size = new System.Drawing.Size(70, 22);
            ((DevExpress.XtraEditors.BaseControl)this.btn_IcebergDefault).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            ((System.Windows.Forms.Control)this.btn_IcebergDefault).TabIndex = 47;
            ((System.Windows.Forms.Control)this.btn_IcebergDefault).Text = "恢复默认";
            ((DevExpress.Utils.AppearanceObject)this.labelControl22.Appearance).Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Underline);
            ((DevExpress.Utils.AppearanceObject)this.labelControl22.Appearance).ForeColor = System.Drawing.Color.Gold;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl22.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl22.Appearance.Options).UseForeColor = true;
            ((System.Windows.Forms.Control)this.labelControl22).Cursor = Cursors.Hand;
            this.labelControl22.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            ((DevExpress.Utils.ImageOptions)this.labelControl22.ImageOptions).SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControl22.ImageOptions.SvgImage");
            ((DevExpress.Utils.ImageOptions)this.labelControl22.ImageOptions).SvgImageSize = new System.Drawing.Size(16, 16);
            ((System.Windows.Forms.Control)this.labelControl22).Location = new System.Drawing.Point(12, 347);
            ((System.Windows.Forms.Control)this.labelControl22).Name = "labelControl22";
            ((System.Windows.Forms.Control)this.labelControl22).Size = new System.Drawing.Size(105, 20);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl22).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            ((System.Windows.Forms.Control)this.labelControl22).TabIndex = 39;
            ((System.Windows.Forms.Control)this.labelControl22).Tag = (object)"4";
            ((System.Windows.Forms.Control)this.labelControl22).Text = "什么是Iceberg?";
            ((System.Windows.Forms.Control)this.labelControl22).Click += new EventHandler(this.labelControl8_Click);
            ((DevExpress.Utils.ImageOptions)this.labelControl3.ImageOptions).Image = (Image)resources.GetObject("labelControl3.ImageOptions.Image");
            ((System.Windows.Forms.Control)this.labelControl3).Location = new System.Drawing.Point(309, 257);
            ((System.Windows.Forms.Control)this.labelControl3).Name = "labelControl3";
            ((System.Windows.Forms.Control)this.labelControl3).Size = new System.Drawing.Size(16, 16);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl3).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            ((System.Windows.Forms.Control)this.labelControl3).TabIndex = 28;
        }
    }
}
