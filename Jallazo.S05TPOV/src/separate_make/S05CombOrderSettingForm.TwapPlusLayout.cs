/*
 * Sets up the TWAP+ add-order panel's editors, buttons and layout positions, then adds its
 * controls to layoutControl7.
 */
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Every control must already exist before this runs, and the delay rows start hidden.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S05CombOrderSettingForm));
            this.cmbLimitPriceTypeTWAPAdd.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启动价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeTWAPAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeTWAPAdd.Size = new System.Drawing.Size(246, 20);
            this.cmbLimitPriceTypeTWAPAdd.StyleController = this.layoutControl6;
            this.cmbLimitPriceTypeTWAPAdd.TabIndex = 17;
            this.cmbLimitPriceTypeTWAPAdd.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeTWAPAdd_SelectedIndexChanged);
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl23.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl23.ImageOptions.Image")));
            this.labelControl23.Location = new System.Drawing.Point(333, 180);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl23.Size = new System.Drawing.Size(31, 19);
            this.labelControl23.StyleController = this.layoutControl6;
            this.labelControl23.TabIndex = 30;
            this.labelControl23.Tag = "TWAP";
            this.labelControl23.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
            // 
            // lciTwapAddRadioTip
            // 
            this.lciTwapAddRadioTip.Location = new System.Drawing.Point(306, 180);
            this.lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            this.lciTwapAddRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapAddRadioTip.StyleController = this.layoutControl6;
            this.lciTwapAddRadioTip.TabIndex = 36;
            this.lciTwapAddRadioTip.Text = "Tick";
            // 
            // spTWAPAddRatio
            // 
            this.spTWAPAddRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddRatio.Location = new System.Drawing.Point(252, 180);
            this.spTWAPAddRatio.Name = "spTWAPAddRatio";
            this.spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddRatio.Size = new System.Drawing.Size(50, 20);
            this.spTWAPAddRatio.StyleController = this.layoutControl6;
            this.spTWAPAddRatio.TabIndex = 20;
            // 
            // cmbTwapAddRadioType
            // 
            this.cmbTwapAddRadioType.EditValue = "浮动";
            this.cmbTwapAddRadioType.Location = new System.Drawing.Point(119, 180);
            this.cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            this.cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType.Size = new System.Drawing.Size(130, 20);
            this.cmbTwapAddRadioType.StyleController = this.layoutControl6;
            this.cmbTwapAddRadioType.TabIndex = 35;
            this.cmbTwapAddRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapAddRadioType_SelectedIndexChanged);
            // 
            // cbTwapAddPriceType
            // 
            this.cbTwapAddPriceType.EditValue = "本方价一";
            this.cbTwapAddPriceType.Location = new System.Drawing.Point(119, 156);
            this.cbTwapAddPriceType.Name = "cbTwapAddPriceType";
            this.cbTwapAddPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddPriceType.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cbTwapAddPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddPriceType.Properties.DropDownRows = 12;
            this.cbTwapAddPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "本方价一",
            "最新价",
            "最优五档转撤销"});
            this.cbTwapAddPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddPriceType.Size = new System.Drawing.Size(246, 20);
            this.cbTwapAddPriceType.StyleController = this.layoutControl6;
            this.cbTwapAddPriceType.TabIndex = 15;
            this.cbTwapAddPriceType.SelectedIndexChanged += new System.EventHandler(this.cbTwapAddPriceType_SelectedIndexChanged);
            // 
            // btn_TWAPAddDefault
            // 
            this.btn_TWAPAddDefault.Location = new System.Drawing.Point(186, 460);
            this.btn_TWAPAddDefault.MaximumSize = new System.Drawing.Size(70, 23);
            this.btn_TWAPAddDefault.MinimumSize = new System.Drawing.Size(70, 23);
            this.btn_TWAPAddDefault.Name = "btn_TWAPAddDefault";
            this.btn_TWAPAddDefault.ShowFocusRectangle = DefaultBoolean.False;
            this.btn_TWAPAddDefault.Size = new System.Drawing.Size(70, 23);
            this.btn_TWAPAddDefault.StyleController = this.layoutControl6;
            this.btn_TWAPAddDefault.TabIndex = 40;
            this.btn_TWAPAddDefault.Text = "恢复默认";
            // 
            // timeTWAPAddStart
            // 
            this.timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart.Location = new System.Drawing.Point(119, 12);
            this.timeTWAPAddStart.Name = "timeTWAPAddStart";
            this.timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart.Size = new System.Drawing.Size(246, 20);
            this.timeTWAPAddStart.StyleController = this.layoutControl6;
            this.timeTWAPAddStart.TabIndex = 12;
            this.timeTWAPAddStart.EditValueChanged += new System.EventHandler(this.timeTWAPAddStart_EditValueChanged);
            // 
            // timeTWAPAddEnd
            // 
            this.timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd.Location = new System.Drawing.Point(119, 36);
            this.timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            this.timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd.Size = new System.Drawing.Size(246, 20);
            this.timeTWAPAddEnd.StyleController = this.layoutControl6;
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
            this.spinTWAPAddFreq.Location = new System.Drawing.Point(252, 84);
            this.spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            this.spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPAddFreq.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq.Size = new System.Drawing.Size(76, 20);
            this.spinTWAPAddFreq.StyleController = this.layoutControl6;
            this.spinTWAPAddFreq.TabIndex = 14;
            this.spinTWAPAddFreq.EditValueChanged += new System.EventHandler(this.spinTWAPAddFreq_EditValueChanged);
            // 
            // PlaceTWAPAddCancleBtn
            // 
            this.PlaceTWAPAddCancleBtn.Location = new System.Drawing.Point(314, 460);
            this.PlaceTWAPAddCancleBtn.MaximumSize = new System.Drawing.Size(50, 23);
            this.PlaceTWAPAddCancleBtn.MinimumSize = new System.Drawing.Size(50, 23);
            this.PlaceTWAPAddCancleBtn.Name = "PlaceTWAPAddCancleBtn";
            this.PlaceTWAPAddCancleBtn.Size = new System.Drawing.Size(50, 23);
            this.PlaceTWAPAddCancleBtn.StyleController = this.layoutControl6;
            this.PlaceTWAPAddCancleBtn.TabIndex = 8;
            this.PlaceTWAPAddCancleBtn.Text = "取消";
            this.PlaceTWAPAddCancleBtn.Click += new System.EventHandler(this.PlaceTWAPAddCancleBtn_Click);
            // 
            // PlaceTWAPAddOrderBtn
            // 
            this.PlaceTWAPAddOrderBtn.Location = new System.Drawing.Point(260, 460);
            this.PlaceTWAPAddOrderBtn.MaximumSize = new System.Drawing.Size(50, 23);
            this.PlaceTWAPAddOrderBtn.MinimumSize = new System.Drawing.Size(50, 23);
            this.PlaceTWAPAddOrderBtn.Name = "PlaceTWAPAddOrderBtn";
            this.PlaceTWAPAddOrderBtn.ShowFocusRectangle = DefaultBoolean.False;
            this.PlaceTWAPAddOrderBtn.Size = new System.Drawing.Size(50, 23);
            this.PlaceTWAPAddOrderBtn.StyleController = this.layoutControl6;
            this.PlaceTWAPAddOrderBtn.TabIndex = 7;
            this.PlaceTWAPAddOrderBtn.Text = "确认";
            this.PlaceTWAPAddOrderBtn.Click += new System.EventHandler(this.PlaceTWAPAddOrderBtn_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new 
System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl24.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl24.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl24.ImageOptions.SvgImage")));
            this.labelControl24.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl24.Location = new System.Drawing.Point(12, 
461);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(106, 20);
            this.labelControl24.StyleController = this.layoutControl6;
            this.labelControl24.TabIndex = 33;
            this.labelControl24.Tag = "5";
            this.labelControl24.Text = "什么是TWAP+?";
            this.labelControl24.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem81,
            this.layoutControlItem98,
            this.layoutControlItem99,
            this.emptySpaceItem8,
            this.layoutControlItem100,
            this.layoutControlItem92,
            this.emptySpaceItem21,
            this.layoutControlItem83,
            this.lciTWAPAddRadioType,
            this.LciTwapAddDFloat,
            this.LciTWAPAddRadioTypePencet,
            this.LciTWAPAddType,
            this.LciTwapAdd_UP,
            this.LicTwapAdd_Down,
            this.layoutControlItem111,
            this.layoutControlItem116,
            this.layoutControlItem95,
            this.layoutControlItem96,
            this.layoutControlItem113,
            this.layoutControlItem130,
            this.layoutControlItem134,
            this.layoutControlItem135,
            this.layoutControlItem84,
            this.layoutControlItem97,
            this.layoutControlItem88,
            this.layoutControlItem118,
            this.layoutControlItem136,
            this.layoutControlItem137,
            this.LicTwapAdd_Down2,
            this.LciTwapAddDFloatTip,
            this.LciTwapAdd_UP2,
            this.LciTwapAddTip_Up,
            this.LciTwapAddTip_Down,
            this.layoutControlItem115,
            this.layoutControlItem85,
            this.layoutControlItem140,
            this.clTwapAddInterSecond,
            this.lcTwapAddEndTimeDelay1,
            this.lcTwapAddEndTimeDelay2,
            this.lcTwapAddEndTimeDelay4,
            this.lcTwapAddEndTimeDelay3,
            this.lcTwapAddDelay1,
            this.lcTwapAddDelay2,
            this.lcTwapAddDelay3,
            this.lcTwapAddDelay4,
            this.lcTwapAddDelay5});
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Size = new System.Drawing.Size(376,495);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.timeTWAPAddStart;
            this.layoutControlItem63.CustomizationFormText = "开始时间";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem63.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem63.Text = "开始时间";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.timeTWAPAddEnd;
            this.layoutControlItem64.CustomizationFormText = "结束时间";
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem64.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem64.Text = "结束时间";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.spinTWAPAddFreq;
            this.layoutControlItem81.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem81.Location = new System.Drawing.Point(240, 72);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(80, 24);
            this.layoutControlItem81.Text = "下单间隔(秒)";
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextVisible = false;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.PlaceTWAPAddCancleBtn;
            this.layoutControlItem98.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem98.Location = new System.Drawing.Point(302, 448);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem98.Text = "layoutControlItem31";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 
0);
            this.layoutControlItem98.TextVisible = false;
            // 
            // layoutControlItem99
            // 
            this.layoutControlItem99.Control = this.PlaceTWAPAddOrderBtn;
            this.layoutControlItem99.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem99.Location = new System.Drawing.Point(248, 448);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem99.Text = "layoutControlItem11";
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem8.Location = new System.Drawing.Point(110,448);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(64, 27);
            this.emptySpaceItem8.Text = "emptySpaceItem4";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.labelControl24;
            this.layoutControlItem100.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem100.CustomizationFormText = "layoutControlItem77";
            this.layoutControlItem100.Location = new System.Drawing.Point(0, 448);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(110, 27);
            this.layoutControlItem100.Text = "layoutControlItem77";
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextVisible = false;
            this.layoutControlItem100.TrimClientAreaToControl = false;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.btn_TWAPAddDefault;
            this.layoutControlItem92.Location = new System.Drawing.Point(174,448);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(74, 
27);
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(0,438);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(356, 10);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.cbTwapAddPriceType;
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 
144);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem83.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem83.Text = "   价格类型";
            this.layoutControlItem83.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lciTWAPAddRadioType
            // 
            this.lciTWAPAddRadioType.Control = this.cmbTwapAddRadioType;
            this.lciTWAPAddRadioType.Location = new System.Drawing.Point(0, 
168);
            this.lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            this.lciTWAPAddRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lciTWAPAddRadioType.Size = new System.Drawing.Size(240, 24);
            this.lciTWAPAddRadioType.Text = "      价格浮动类型";
            this.lciTWAPAddRadioType.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAddDFloat
            // 
            this.LciTwapAddDFloat.Control = this.spTWAPAddRatio;
            this.LciTwapAddDFloat.Location = new System.Drawing.Point(240, 168);
            this.LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Size = new System.Drawing.Size(54, 24);
            this.LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat.TextVisible = false;
            // 
            // LciTWAPAddRadioTypePencet
            // 
            this.LciTWAPAddRadioTypePencet.Control = this.lciTwapAddRadioTip;
            this.LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(294, 168);
            this.LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet.TextVisible = false;
            // 
            // LciTWAPAddType
            // 
            this.LciTWAPAddType.Control = this.cmbLimitPriceTypeTWAPAdd;
            this.LciTWAPAddType.Location = new System.Drawing.Point(0, 
192);
            this.LciTWAPAddType.Name = "LciTWAPAddType";
            this.LciTWAPAddType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciTWAPAddType.Size = new System.Drawing.Size(356, 24);
            this.LciTWAPAddType.Text = "   价格区间";
            this.LciTWAPAddType.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAdd_UP
            // 
            this.LciTwapAdd_UP.Control = this.txtTWAPAddUPPrice;
            this.LciTwapAdd_UP.Location = new System.Drawing.Point(0, 
216);
            this.LciTwapAdd_UP.Name = "LciTwapAdd_UP";
            this.LciTwapAdd_UP.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciTwapAdd_UP.Size = new System.Drawing.Size(323, 24);
            this.LciTwapAdd_UP.Text = "      价格区间上限";
            this.LciTwapAdd_UP.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LicTwapAdd_Down
            // 
            this.LicTwapAdd_Down.Control = this.txtTWAPAddDOWNPrice;
            this.LicTwapAdd_Down.Location = new System.Drawing.Point(0, 
240);
            this.LicTwapAdd_Down.Name = "LicTwapAdd_Down";
            this.LicTwapAdd_Down.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LicTwapAdd_Down.Size = new System.Drawing.Size(323, 24);
            this.LicTwapAdd_Down.Text = "      价格区间下限";
            this.LicTwapAdd_Down.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.labelControl31;
            this.layoutControlItem111.Location = new System.Drawing.Point(0,
126);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem111.Size = new System.Drawing.Size(356, 18);
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextVisible = false;
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.cbeTWAPAddVolumeType;
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 
288);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem116.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItem116.Text = "   数量计算";
            this.layoutControlItem116.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.teTwapAddMinVol;
            this.layoutControlItem95.Location = new System.Drawing.Point(0, 
312);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem95.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem95.Text = "      最小数量";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.teTwapAddMaxVol;
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 
336);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem96.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem96.Text = "      最大数量";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.labelControl39;
            this.layoutControlItem113.Location = new System.Drawing.Point(0,
270);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem113.Size = new System.Drawing.Size(356, 18);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.lblTWAPAdd1;
            this.layoutControlItem130.Location = new System.Drawing.Point(0,
120);
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Size = new System.Drawing.Size(356, 6);
            this.layoutControlItem130.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem130.TextVisible = false;
            // 
            // layoutControlItem134
            // 
            this.layoutControlItem134.Control = this.lblTWAPAdd2;
            this.layoutControlItem134.Location = new System.Drawing.Point(0,
264);
            this.layoutControlItem134.Name = "layoutControlItem134";
            this.layoutControlItem134.Size = new System.Drawing.Size(356, 6);
            this.layoutControlItem134.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem134.TextVisible = false;
            // 
            // layoutControlItem135
            // 
            this.layoutControlItem135.Control = this.lblTWAPAdd3;
            this.layoutControlItem135.Location = new System.Drawing.Point(0,
360);
            this.layoutControlItem135.Name = "layoutControlItem135";
            this.layoutControlItem135.Size = new System.Drawing.Size(356, 6);
            this.layoutControlItem135.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem135.TextVisible = false;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem84.Location = new System.Drawing.Point(0,
384);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem84.Size = new System.Drawing.Size(318, 24);
            this.layoutControlItem84.Text = "   暂停后运行";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem97.Location = new System.Drawing.Point(0,
408);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem97.Size = new System.Drawing.Size(318, 24);
            this.layoutControlItem97.Text = "   尾单处理";
            this.layoutControlItem97.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.labelControl27;
            this.layoutControlItem88.Location = new System.Drawing.Point(318, 
408);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(38, 24);
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.lblTWAPAddss;
            this.layoutControlItem118.Location = new System.Drawing.Point(0,
366);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem118.Size = new System.Drawing.Size(356, 18);
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextVisible = false;
            // 
            // layoutControlItem136
            // 
            this.layoutControlItem136.Control = this.lblTWAPAdd4;
            this.layoutControlItem136.Location = new System.Drawing.Point(0, 
432);
            this.layoutControlItem136.Name = "layoutControlItem136";
            this.layoutControlItem136.Size = new System.Drawing.Size(356, 6);
            this.layoutControlItem136.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem136.TextVisible = false;
            // 
            // layoutControlItem137
            // 
            this.layoutControlItem137.Control = this.cbeTwapAddInterTime;
            this.layoutControlItem137.Location = new System.Drawing.Point(0,
72);
            this.layoutControlItem137.Name = "layoutControlItem137";
            this.layoutControlItem137.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem137.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem137.Text = "下单间隔";
            this.layoutControlItem137.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LicTwapAdd_Down2
            // 
            this.LicTwapAdd_Down2.Control = this.lcTWAPAddPriceLmtDW;
            this.LicTwapAdd_Down2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LicTwapAdd_Down2.Location = new System.Drawing.Point(323, 
240);
            this.LicTwapAdd_Down2.Name = "LicTwapAdd_Down2";
            this.LicTwapAdd_Down2.Size = new System.Drawing.Size(16, 24);
            this.LicTwapAdd_Down2.TextSize = new System.Drawing.Size(0, 0);
            this.LicTwapAdd_Down2.TextVisible = false;
            this.LicTwapAdd_Down2.TrimClientAreaToControl = false;
            // 
            // LciTwapAddDFloatTip
            // 
            this.LciTwapAddDFloatTip.Control = this.labelControl23;
            this.LciTwapAddDFloatTip.Location = new System.Drawing.Point(321,
168);
            this.LciTwapAddDFloatTip.Name = "LciTwapAddDFloatTip";
            this.LciTwapAddDFloatTip.Size = new System.Drawing.Size(35, 24);
            this.LciTwapAddDFloatTip.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloatTip.TextVisible = false;
            // 
            // LciTwapAdd_UP2
            // 
            this.LciTwapAdd_UP2.Control = this.lcTWAPAddPriceLmtUp;
            this.LciTwapAdd_UP2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTwapAdd_UP2.Location = new System.Drawing.Point(323, 
216);
            this.LciTwapAdd_UP2.Name = "LciTwapAdd_UP2";
            this.LciTwapAdd_UP2.Size = new System.Drawing.Size(16, 24);
            this.LciTwapAdd_UP2.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAdd_UP2.TextVisible = false;
            this.LciTwapAdd_UP2.TrimClientAreaToControl = false;
            // 
            // LciTwapAddTip_Up
            // 
            this.LciTwapAddTip_Up.Control = this.labelControl25;
            this.LciTwapAddTip_Up.Location = new System.Drawing.Point(339, 
216);
            this.LciTwapAddTip_Up.MaxSize = new System.Drawing.Size(17, 22);
            this.LciTwapAddTip_Up.MinSize = new System.Drawing.Size(17, 22);
            this.LciTwapAddTip_Up.Name = "LciTwapAddTip_Up";
            this.LciTwapAddTip_Up.Size = new System.Drawing.Size(17, 24);
            this.LciTwapAddTip_Up.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciTwapAddTip_Up.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddTip_Up.TextVisible = false;
            // 
            // LciTwapAddTip_Down
            // 
            this.LciTwapAddTip_Down.Control = this.labelControl21;
            this.LciTwapAddTip_Down.Location = new System.Drawing.Point(339, 
240);
            this.LciTwapAddTip_Down.MaxSize = new System.Drawing.Size(17, 22);
            this.LciTwapAddTip_Down.MinSize = new System.Drawing.Size(17, 22);
            this.LciTwapAddTip_Down.Name = "LciTwapAddTip_Down";
            this.LciTwapAddTip_Down.Size = new System.Drawing.Size(17, 24);
            this.LciTwapAddTip_Down.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciTwapAddTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddTip_Down.TextVisible = false;
            // 
            // layoutControlItem115
            // 
            this.layoutControlItem115.Control = this.labelControl30;
            this.layoutControlItem115.Location = new System.Drawing.Point(336,
288);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem115.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem115.TextVisible = false;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.labelControl26;
            this.layoutControlItem85.Location = new System.Drawing.Point(318,
384);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(38, 24);
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            // 
            // layoutControlItem140
            // 
            this.layoutControlItem140.Control = this.labelControl42;
            this.layoutControlItem140.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem140.Location = new System.Drawing.Point(336, 
72);
            this.layoutControlItem140.Name = "layoutControlItem140";
            this.layoutControlItem140.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem140.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem140.TextVisible = false;
            this.layoutControlItem140.TrimClientAreaToControl = false;
            // 
            // clTwapAddInterSecond
            // 
            this.clTwapAddInterSecond.Control = this.labelControl45;
            this.clTwapAddInterSecond.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.clTwapAddInterSecond.Location = new System.Drawing.Point(320,
72);
            this.clTwapAddInterSecond.Name = "clTwapAddInterSecond";
            this.clTwapAddInterSecond.Size = new System.Drawing.Size(16, 24);
            this.clTwapAddInterSecond.TextSize = new System.Drawing.Size(0, 0);
            this.clTwapAddInterSecond.TextVisible = false;
            this.clTwapAddInterSecond.TrimClientAreaToControl = false;
            // 
            // lcTwapAddEndTimeDelay1
            // 
            this.lcTwapAddEndTimeDelay1.Control = this.ckeTwapAddEndTimeDelay;
            this.lcTwapAddEndTimeDelay1.Location = new System.Drawing.Point(0,
48);
            this.lcTwapAddEndTimeDelay1.Name = "lcTwapAddEndTimeDelay1";
            this.lcTwapAddEndTimeDelay1.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            this.lcTwapAddEndTimeDelay1.Size = new System.Drawing.Size(168,
24);
            this.lcTwapAddEndTimeDelay1.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddEndTimeDelay1.TextVisible = false;
            this.lcTwapAddEndTimeDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddEndTimeDelay2
            // 
            this.lcTwapAddEndTimeDelay2.Control = this.spTwapAddEndTimeDelay;
            this.lcTwapAddEndTimeDelay2.Location = new System.Drawing.Point(168,
48);
            this.lcTwapAddEndTimeDelay2.Name = "lcTwapAddEndTimeDelay2";
            this.lcTwapAddEndTimeDelay2.Size = new System.Drawing.Size(152,
24);
            this.lcTwapAddEndTimeDelay2.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddEndTimeDelay2.TextVisible = false;
            this.lcTwapAddEndTimeDelay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddEndTimeDelay4
            // 
            this.lcTwapAddEndTimeDelay4.Control = this.lbl_TwapAdd_EndDelay;
            this.lcTwapAddEndTimeDelay4.Location = new System.Drawing.Point(336,
48);
            this.lcTwapAddEndTimeDelay4.Name = "lcTwapAddEndTimeDelay4";
            this.lcTwapAddEndTimeDelay4.Size = new System.Drawing.Size(20,
24);
            this.lcTwapAddEndTimeDelay4.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddEndTimeDelay4.TextVisible = false;
            this.lcTwapAddEndTimeDelay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddEndTimeDelay3
            // 
            this.lcTwapAddEndTimeDelay3.Control = this.labelControl56;
            this.lcTwapAddEndTimeDelay3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcTwapAddEndTimeDelay3.Location = new System.Drawing.Point(320, 
48);
            this.lcTwapAddEndTimeDelay3.Name = "lcTwapAddEndTimeDelay3";
            this.lcTwapAddEndTimeDelay3.Size = new System.Drawing.Size(16, 24);
            this.lcTwapAddEndTimeDelay3.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddEndTimeDelay3.TextVisible = false;
            this.lcTwapAddEndTimeDelay3.TrimClientAreaToControl = false;
            this.lcTwapAddEndTimeDelay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddDelay1
            // 
            this.lcTwapAddDelay1.Control = this.ckeTwapAddDelay;
            this.lcTwapAddDelay1.Location = new System.Drawing.Point(0, 
96);
            this.lcTwapAddDelay1.Name = "lcTwapAddDelay1";
            this.lcTwapAddDelay1.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            this.lcTwapAddDelay1.Size = new System.Drawing.Size(58, 24);
            this.lcTwapAddDelay1.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddDelay1.TextVisible = false;
            this.lcTwapAddDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddDelay2
            // 
            this.lcTwapAddDelay2.Control = this.spTwapAddDelay;
            this.lcTwapAddDelay2.Location = new System.Drawing.Point(133,
96);
            this.lcTwapAddDelay2.Name = "lcTwapAddDelay2";
            this.lcTwapAddDelay2.Size = new System.Drawing.Size(163, 24);
            this.lcTwapAddDelay2.Text = "只成分股依次后退";
            this.lcTwapAddDelay2.TextSize = new System.Drawing.Size(96, 14);
            this.lcTwapAddDelay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddDelay3
            // 
            this.lcTwapAddDelay3.Control = this.labelControl54;
            this.lcTwapAddDelay3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcTwapAddDelay3.Location = new System.Drawing.Point(296, 
96);
            this.lcTwapAddDelay3.Name = "lcTwapAddDelay3";
            this.lcTwapAddDelay3.Size = new System.Drawing.Size(40, 24);
            this.lcTwapAddDelay3.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddDelay3.TextVisible = false;
            this.lcTwapAddDelay3.TrimClientAreaToControl = false;
            this.lcTwapAddDelay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddDelay4
            // 
            this.lcTwapAddDelay4.Control = this.lbl_TwapAdd_Delay;
            this.lcTwapAddDelay4.Location = new System.Drawing.Point(336, 
96);
            this.lcTwapAddDelay4.Name = "lcTwapAddDelay4";
            this.lcTwapAddDelay4.Size = new System.Drawing.Size(20, 24);
            this.lcTwapAddDelay4.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddDelay4.TextVisible = false;
            this.lcTwapAddDelay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // cmbShareHolder
            // 
            this.cmbShareHolder.Location = new System.Drawing.Point(63, 36);
            this.cmbShareHolder.Name = "cmbShareHolder";
            this.cmbShareHolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShareHolder.Size = new System.Drawing.Size(342, 20);
            this.cmbShareHolder.StyleController = this.layoutControl7;
            this.cmbShareHolder.TabIndex = 1;
            this.cmbShareHolder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbShareHolder.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbShareHolder.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cmbShareHolder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);

            this.layoutControl7.Controls.Add(this.btnManage);
            this.layoutControl7.Controls.Add(this.labelControl1);
            this.layoutControl7.Controls.Add(this.PPLUSStart);
            this.layoutControl7.Controls.Add(this.cmbInvestors);
            this.layoutControl7.Controls.Add(this.lblKePing);
            this.layoutControl7.Controls.Add(this.lbl_MaxOrder);
            this.layoutControl7.Controls.Add(this.cmbShareHolder);
            this.layoutControl7.Controls.Add(this.spinVolume);
            this.layoutControl7.Controls.Add(this.rdDirection);
            this.layoutControl7.Controls.Add(this.cbeBaskets);
            this.layoutControl7.Controls.Add(this.seBasketVolume);
            this.layoutControl7.Controls.Add(this.cbeBasketOrderPolicy);
            this.layoutControl7.Controls.Add(this.lueSecurity);
            this.layoutControl7.Controls.Add(this.seRadio);
            this.layoutControl7.Controls.Add(this.cbeNode);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup11;
            this.layoutControl7.Size = new System.Drawing.Size(417, 625);
        }
    }
}
