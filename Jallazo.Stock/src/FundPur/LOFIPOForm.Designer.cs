using DevExpress.XtraEditors;
using Jallazo.SharedControls;

namespace Jallazo.Stock.FundPur
{
    partial class LOFIPOForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LOFIPOForm));
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ct_te_volume = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ct_tb_sm = new System.Windows.Forms.TextBox();
            this.ct_lb_sbdwsl = new DevExpress.XtraEditors.LabelControl();
            this.ct_lb_fxjg = new DevExpress.XtraEditors.LabelControl();
            this.ct_lb_kyzj = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_ipo = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sli_volume_unit = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.vw_security = new Jallazo.SharedControls.SecurityLookupEditor();
            this.vw_livOrder = new Jallazo.SharedControls.LivingOrderDisplayControl();
            this.vw_tradedata = new Jallazo.SharedControls.TradeDataDisplayControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_tips = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_te_volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_volume_unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            this.SuspendLayout();
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutControlItem1,
            this.splitterItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.lciMultiShareholder,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.sli_volume_unit,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.lciMultiInvestor});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.Root.Size = new System.Drawing.Size(1040, 454);
            this.Root.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(280, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 446);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(285, 191);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(745, 5);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ct_te_volume;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(223, 26);
            this.layoutControlItem6.Text = "认购数量";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // ct_te_volume
            // 
            this.ct_te_volume.EditValue = "";
            this.ct_te_volume.Location = new System.Drawing.Point(60, 92);
            this.ct_te_volume.Margin = new System.Windows.Forms.Padding(2);
            this.ct_te_volume.Name = "ct_te_volume";
            this.ct_te_volume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.ct_te_volume.Properties.Appearance.Options.UseFont = true;
            this.ct_te_volume.Properties.Appearance.Options.UseTextOptions = true;
            this.ct_te_volume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ct_te_volume.Size = new System.Drawing.Size(166, 22);
            this.ct_te_volume.StyleController = this.layoutControl1;
            this.ct_te_volume.TabIndex = 15;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.ct_tb_sm);
            this.layoutControl1.Controls.Add(this.ct_lb_sbdwsl);
            this.layoutControl1.Controls.Add(this.ct_lb_fxjg);
            this.layoutControl1.Controls.Add(this.ct_lb_kyzj);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.ct_te_volume);
            this.layoutControl1.Controls.Add(this.multiShareholder);
            this.layoutControl1.Controls.Add(this.vw_security);
            this.layoutControl1.Controls.Add(this.vw_livOrder);
            this.layoutControl1.Controls.Add(this.vw_tradedata);
            this.layoutControl1.Controls.Add(this.btn_ipo);
            this.layoutControl1.Controls.Add(this.multiInvestor);
            this.layoutControl1.Controls.Add(this.lc_tips);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1040, 454);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ct_tb_sm
            // 
            this.ct_tb_sm.BackColor = System.Drawing.SystemColors.Window;
            this.ct_tb_sm.Location = new System.Drawing.Point(7, 284);
            this.ct_tb_sm.Margin = new System.Windows.Forms.Padding(2);
            this.ct_tb_sm.Multiline = true;
            this.ct_tb_sm.Name = "ct_tb_sm";
            this.ct_tb_sm.Size = new System.Drawing.Size(276, 164);
            this.ct_tb_sm.TabIndex = 22;
            this.ct_tb_sm.Text = "沪市LOF、REITs采用“金额认购”。\r\n深证LOF、REITs采用“份额认购”。\r\n沪深ETF采用“份额认购”。\r\n\r\n" +
    "基金认购具体申报要求以基金合同、基金招募说明书、基金发售公告书为准。\r\n\r\n认购所产生的手续费以实际确认金额为准。";
            this.ct_tb_sm.Enabled = false;
            this.lc_tips.BackColor = System.Drawing.SystemColors.Window;
            this.lc_tips.Location = new System.Drawing.Point(7, 216);
            this.lc_tips.Margin = new System.Windows.Forms.Padding(2);
            this.lc_tips.Name = "tb_tips";
            this.lc_tips.Multiline = true;
            this.lc_tips.Size = new System.Drawing.Size(276, 164);
            this.lc_tips.TabIndex = 50;
            this.lc_tips.Enabled = false;
            this.lc_tips.Text =
                "温馨提示\r\n" +
                "1．沪市ETF认购与交易为不同代码（认购： 5****3，交易：5****0)，认购时须提交以3结尾的代购代码。\r\n" +
                "2．沪市ETF认购委托上报后，当日15:00之前可以撤单，超过当日15:00则不得撤单，深市ETF认购委托上报后不可撤单。\r\n" +
                "3．基金认购具体申报要求以基金合同、基金招募说明书、基金发售公告书为准。认购所产生的手续费以实际确认金额为准。认购起止日期仅供参考，如遇提前结募等情况，请以基金公告为准。";
            // 
            // ct_lb_sbdwsl
            // 
            this.ct_lb_sbdwsl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ct_lb_sbdwsl.Location = new System.Drawing.Point(82, 154);
            this.ct_lb_sbdwsl.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lb_sbdwsl.Name = "ct_lb_sbdwsl";
            this.ct_lb_sbdwsl.Size = new System.Drawing.Size(201, 14);
            this.ct_lb_sbdwsl.StyleController = this.layoutControl1;
            this.ct_lb_sbdwsl.TabIndex = 20;
            this.ct_lb_sbdwsl.Text = "--";
            // 
            // ct_lb_fxjg
            // 
            this.ct_lb_fxjg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ct_lb_fxjg.Location = new System.Drawing.Point(82, 136);
            this.ct_lb_fxjg.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lb_fxjg.Name = "ct_lb_fxjg";
            this.ct_lb_fxjg.Size = new System.Drawing.Size(201, 14);
            this.ct_lb_fxjg.StyleController = this.layoutControl1;
            this.ct_lb_fxjg.TabIndex = 19;
            this.ct_lb_fxjg.Text = "-- 元";
            // 
            // ct_lb_kyzj
            // 
            this.ct_lb_kyzj.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ct_lb_kyzj.Location = new System.Drawing.Point(82, 118);
            this.ct_lb_kyzj.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lb_kyzj.Name = "ct_lb_kyzj";
            this.ct_lb_kyzj.Size = new System.Drawing.Size(201, 14);
            this.ct_lb_kyzj.StyleController = this.layoutControl1;
            this.ct_lb_kyzj.TabIndex = 18;
            this.ct_lb_kyzj.Text = "0.00 元";
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(267, 69);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 17;
            this.labelControl1.ToolTip = "支持LOF、货币基金、REITs认购、ETF网上现金认购";
            // 
            // btn_ipo
            // 
            this.btn_ipo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_ipo.Appearance.Options.UseFont = true;
            this.btn_ipo.Enabled = true;
            this.btn_ipo.Location = new System.Drawing.Point(7, 182);
            this.btn_ipo.Margin = new System.Windows.Forms.Padding(2);
            this.btn_ipo.MaximumSize = new System.Drawing.Size(0, 30);
            this.btn_ipo.MinimumSize = new System.Drawing.Size(0, 30);
            this.btn_ipo.Name = "btn_ipo";
            this.btn_ipo.Size = new System.Drawing.Size(276, 30);
            this.btn_ipo.StyleController = this.layoutControl1;
            this.btn_ipo.TabIndex = 16;
            this.btn_ipo.Text = "认购";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 166);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(280, 20);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_ipo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(280, 34);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 490);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(280, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sli_volume_unit
            // 
            this.sli_volume_unit.AllowHotTrack = false;
            this.sli_volume_unit.Location = new System.Drawing.Point(223, 86);
            this.sli_volume_unit.Name = "sli_volume_unit";
            this.sli_volume_unit.Size = new System.Drawing.Size(57, 26);
            this.sli_volume_unit.Text = "元";
            this.sli_volume_unit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.sli_volume_unit.TextSize = new System.Drawing.Size(14, 13);
            this.sli_volume_unit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl1;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.Location = new System.Drawing.Point(260, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.TrimClientAreaToControl = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ct_lb_kyzj;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(280, 18);
            this.layoutControlItem7.Text = "可用资金";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ct_lb_fxjg;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(280, 18);
            this.layoutControlItem8.Text = "发行价格";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ct_lb_sbdwsl;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(280, 18);
            this.layoutControlItem9.Text = "申报单位数量";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lc_tips;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 200);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(0, 150);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(280, 150);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ct_tb_sm;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 370);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(280, 120);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(0, 120);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(7, 6);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(4);
            this.multiShareholder.Name = "vw_shareholder";
            this.multiShareholder.Size = new System.Drawing.Size(276, 56);
            this.multiShareholder.TabIndex = 14;
            this.multiShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiShareholder.Properties.Appearance.Options.UseFont = true;
            this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new System.Drawing.Point(7, 33);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(4);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Size = new System.Drawing.Size(386, 26);
            this.multiInvestor.TabIndex = 101;
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // vw_security
            // 
            this.vw_security.Font = new System.Drawing.Font("宋体", 12F);
            this.vw_security.Location = new System.Drawing.Point(60, 66);
            this.vw_security.Margin = new System.Windows.Forms.Padding(4);
            this.vw_security.Name = "vw_security";
            this.vw_security.Size = new System.Drawing.Size(203, 22);
            this.vw_security.TabIndex = 13;
            // 
            // vw_livOrder
            // 
            this.vw_livOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(33)))), ((int)(((byte)(37)))));
            this.vw_livOrder.Appearance.Options.UseBackColor = true;
            this.vw_livOrder.EnableLivingOrderActionColumn = true;
            this.vw_livOrder.Location = new System.Drawing.Point(292, 202);
            this.vw_livOrder.Margin = new System.Windows.Forms.Padding(1);
            this.vw_livOrder.Name = "vw_livOrder";
            this.vw_livOrder.Size = new System.Drawing.Size(741, 246);
            this.vw_livOrder.TabIndex = 12;
            // 
            // vw_tradedata
            // 
            this.vw_tradedata.EnablePositionActionColumn = true;
            this.vw_tradedata.EnableTradeActionColumn = true;
            this.vw_tradedata.Font = new System.Drawing.Font("Tahoma", 9F);
            this.vw_tradedata.Location = new System.Drawing.Point(292, 6);
            this.vw_tradedata.Margin = new System.Windows.Forms.Padding(4);
            this.vw_tradedata.Name = "vw_tradedata";
            this.vw_tradedata.Size = new System.Drawing.Size(741, 187);
            this.vw_tradedata.TabIndex = 8;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.vw_tradedata;
            this.layoutControlItem1.Location = new System.Drawing.Point(285, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(745, 191);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.vw_livOrder;
            this.layoutControlItem3.Location = new System.Drawing.Point(285, 196);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(745, 250);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.vw_security;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "基金代码";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // lciMultiInvestor
            // 
            this.lciMultiInvestor.Control = this.multiInvestor;
            this.lciMultiInvestor.Location = new System.Drawing.Point(0, 0);
            this.lciMultiInvestor.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiInvestor.MinSize = new System.Drawing.Size(104, 26);
            this.lciMultiInvestor.Name = "lciMultiInvestor";
            this.lciMultiInvestor.Size = new System.Drawing.Size(280, 26);
            this.lciMultiInvestor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(48, 14);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Text = "客户";
            this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 52);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(73, 26);
            this.lciMultiShareholder.Name = "lci_shareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(280, 26);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(48, 14);
            this.lciMultiShareholder.TextVisible = true;
            this.lciMultiShareholder.Text = "股东";
            this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LOFIPOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1040, 500);
            this.Controls.Add(this.layoutControl1);
            this.Name = "LOFIPOForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基金认购";
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_te_volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_volume_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        protected TradeDataDisplayControl vw_tradedata;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private LivingOrderDisplayControl vw_livOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private SecurityLookupEditor vw_security;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiShareholder;
        private DevExpress.XtraEditors.ComboBoxEdit multiShareholder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit ct_te_volume;
        private DevExpress.XtraEditors.SimpleButton btn_ipo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem sli_volume_unit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl ct_lb_sbdwsl;
        private DevExpress.XtraEditors.LabelControl ct_lb_fxjg;
        private DevExpress.XtraEditors.LabelControl ct_lb_kyzj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.TextBox ct_tb_sm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private ComboBoxEdit multiInvestor;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiInvestor;
        private System.Windows.Forms.TextBox lc_tips;
    }
}
