using System.ComponentModel;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio
{
    partial class BelsaRioControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelsaRioControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcCaseHelp = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_htmlVsb = new DevExpress.XtraEditors.LabelControl();
            this.vw_pn_gtHtml = new System.Windows.Forms.Panel();
            this.btnEnd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.lblDown = new DevExpress.XtraEditors.LabelControl();
            this.btnRun = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.ck_ALL = new DevExpress.XtraEditors.CheckEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.tradeDisplayCtrl = new Jallazo.SharedControls.CreditTradeDataDisplayControl();
            this.btnBasket = new DevExpress.XtraEditors.SimpleButton();
            this.multiLevelGridControl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.btnStock = new DevExpress.XtraEditors.SimpleButton();
            this.ck_NALL = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_gtHtml = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BasketFileReader = new System.Windows.Forms.OpenFileDialog();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.appLiveToraOrderDataBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ALL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NALL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gtHtml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lcCaseHelp);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.vw_pn_gtHtml);
            this.layoutControl1.Controls.Add(this.btnEnd);
            this.layoutControl1.Controls.Add(this.btnDelete);
            this.layoutControl1.Controls.Add(this.btnStop);
            this.layoutControl1.Controls.Add(this.lblDown);
            this.layoutControl1.Controls.Add(this.btnRun);
            this.layoutControl1.Controls.Add(this.btnLoad);
            this.layoutControl1.Controls.Add(this.ck_ALL);
            this.layoutControl1.Controls.Add(this.lblStatus);
            this.layoutControl1.Controls.Add(this.tradeDisplayCtrl);
            this.layoutControl1.Controls.Add(this.btnBasket);
            this.layoutControl1.Controls.Add(this.multiLevelGridControl);
            this.layoutControl1.Controls.Add(this.btnStock);
            this.layoutControl1.Controls.Add(this.ck_NALL);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1234, 576);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcCaseHelp
            // 
            this.lcCaseHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcCaseHelp.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcCaseHelp.Appearance.Options.UseFont = true;
            this.lcCaseHelp.Appearance.Options.UseForeColor = true;
            this.lcCaseHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcCaseHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lcCaseHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcCaseHelp.ImageOptions.SvgImage")));
            this.lcCaseHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcCaseHelp.Location = new System.Drawing.Point(272, 542);
            this.lcCaseHelp.Name = "lcCaseHelp";
            this.lcCaseHelp.Size = new System.Drawing.Size(69, 20);
            this.lcCaseHelp.StyleController = this.layoutControl1;
            this.lcCaseHelp.TabIndex = 57;
            this.lcCaseHelp.Text = "场景说明";
            this.lcCaseHelp.Click += new System.EventHandler(this.lcCaseHelp_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lb_htmlVsb);
            this.panel1.Location = new System.Drawing.Point(878, 228);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.MaximumSize = new System.Drawing.Size(26, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(20, 336);
            this.panel1.TabIndex = 51;
            // 
            // lb_htmlVsb
            // 
            this.lb_htmlVsb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_htmlVsb.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lb_htmlVsb.Appearance.Options.UseFont = true;
            this.lb_htmlVsb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lb_htmlVsb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_htmlVsb.Location = new System.Drawing.Point(2, 178);
            this.lb_htmlVsb.Margin = new System.Windows.Forms.Padding(2);
            this.lb_htmlVsb.Name = "lb_htmlVsb";
            this.lb_htmlVsb.Size = new System.Drawing.Size(20, 14);
            this.lb_htmlVsb.TabIndex = 0;
            this.lb_htmlVsb.Text = "<<";
            this.lb_htmlVsb.Click += new System.EventHandler(this.lb_htmlVsb_Click);
            // 
            // vw_pn_gtHtml
            // 
            this.vw_pn_gtHtml.Location = new System.Drawing.Point(907, 228);
            this.vw_pn_gtHtml.Margin = new System.Windows.Forms.Padding(2);
            this.vw_pn_gtHtml.Name = "vw_pn_gtHtml";
            this.vw_pn_gtHtml.Size = new System.Drawing.Size(315, 336);
            this.vw_pn_gtHtml.TabIndex = 50;
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(824, 542);
            this.btnEnd.Margin = new System.Windows.Forms.Padding(2);
            this.btnEnd.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnEnd.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(50, 22);
            this.btnEnd.StyleController = this.layoutControl1;
            this.btnEnd.TabIndex = 37;
            this.btnEnd.Tag = "3";
            this.btnEnd.Text = "终止";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(644, 542);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(2);
            this.btnDelete.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnDelete.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 22);
            this.btnDelete.StyleController = this.layoutControl1;
            this.btnDelete.TabIndex = 36;
            this.btnDelete.Tag = "4";
            this.btnDelete.Text = "删除";
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(770, 542);
            this.btnStop.Margin = new System.Windows.Forms.Padding(2);
            this.btnStop.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnStop.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(50, 22);
            this.btnStop.StyleController = this.layoutControl1;
            this.btnStop.TabIndex = 38;
            this.btnStop.Tag = "2";
            this.btnStop.Text = "暂停";
            // 
            // lblDown
            // 
            this.lblDown.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblDown.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblDown.Appearance.Options.UseFont = true;
            this.lblDown.Appearance.Options.UseForeColor = true;
            this.lblDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDown.Location = new System.Drawing.Point(826, 232);
            this.lblDown.Margin = new System.Windows.Forms.Padding(2);
            this.lblDown.Name = "lblDown";
            this.lblDown.Size = new System.Drawing.Size(48, 14);
            this.lblDown.StyleController = this.layoutControl1;
            this.lblDown.TabIndex = 53;
            this.lblDown.Text = "装载格式";
            this.lblDown.Click += new System.EventHandler(this.lblDown_Click);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(716, 542);
            this.btnRun.Margin = new System.Windows.Forms.Padding(2);
            this.btnRun.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnRun.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(50, 22);
            this.btnRun.StyleController = this.layoutControl1;
            this.btnRun.TabIndex = 39;
            this.btnRun.Tag = "1";
            this.btnRun.Text = "运行";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(772, 228);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(2);
            this.btnLoad.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnLoad.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(50, 22);
            this.btnLoad.StyleController = this.layoutControl1;
            this.btnLoad.TabIndex = 52;
            this.btnLoad.Text = "装载";
            // 
            // ck_ALL
            // 
            this.ck_ALL.EditValue = true;
            this.ck_ALL.Location = new System.Drawing.Point(12, 542);
            this.ck_ALL.Margin = new System.Windows.Forms.Padding(2);
            this.ck_ALL.Name = "ck_ALL";
            this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_ALL.Properties.Appearance.Options.UseForeColor = true;
            this.ck_ALL.Properties.Caption = "全选";
            this.ck_ALL.Size = new System.Drawing.Size(41, 19);
            this.ck_ALL.StyleController = this.layoutControl1;
            this.ck_ALL.TabIndex = 40;
            this.ck_ALL.CheckedChanged += new System.EventHandler(this.ck_ALL_CheckedChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AllowHtmlString = true;
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblStatus.Location = new System.Drawing.Point(12, 228);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(756, 14);
            this.lblStatus.StyleController = this.layoutControl1;
            this.lblStatus.TabIndex = 51;
            this.lblStatus.Text = "未执行:0 | <color=green>运行:0</color> | <color=red>失败:0</color> |<color=yello" +
    "w>结束:0</color> |<color=deepskyblue>暂停:0</color> 合计:0";
            // 
            // tradeDisplayCtrl
            // 
            this.tradeDisplayCtrl.EnablePositionActionColumn = true;
            this.tradeDisplayCtrl.EnableTradeActionColumn = true;
            this.tradeDisplayCtrl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tradeDisplayCtrl.Location = new System.Drawing.Point(12, 12);
            this.tradeDisplayCtrl.Margin = new System.Windows.Forms.Padding(2);
            this.tradeDisplayCtrl.Name = "tradeDisplayCtrl";
            this.tradeDisplayCtrl.Size = new System.Drawing.Size(1210, 207);
            this.tradeDisplayCtrl.TabIndex = 4;
            // 
            // btnBasket
            // 
            this.btnBasket.Location = new System.Drawing.Point(198, 542);
            this.btnBasket.Margin = new System.Windows.Forms.Padding(2);
            this.btnBasket.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnBasket.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnBasket.Name = "btnBasket";
            this.btnBasket.Size = new System.Drawing.Size(70, 22);
            this.btnBasket.StyleController = this.layoutControl1;
            this.btnBasket.TabIndex = 43;
            this.btnBasket.Text = "排单网格";
            // 
            // multiLevelGridControl
            // 
            this.multiLevelGridControl.Location = new System.Drawing.Point(12, 254);
            this.multiLevelGridControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.multiLevelGridControl.Name = "multiLevelGridControl";
            this.multiLevelGridControl.Size = new System.Drawing.Size(862, 284);
            this.multiLevelGridControl.TabIndex = 0;
            // 
            // btnStock
            // 
            this.btnStock.Location = new System.Drawing.Point(124, 542);
            this.btnStock.Margin = new System.Windows.Forms.Padding(2);
            this.btnStock.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnStock.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnStock.Name = "btnStock";
            this.btnStock.Size = new System.Drawing.Size(70, 22);
            this.btnStock.StyleController = this.layoutControl1;
            this.btnStock.TabIndex = 42;
            this.btnStock.Text = "普通网格";
            // 
            // ck_NALL
            // 
            this.ck_NALL.Location = new System.Drawing.Point(57, 542);
            this.ck_NALL.Margin = new System.Windows.Forms.Padding(2);
            this.ck_NALL.Name = "ck_NALL";
            this.ck_NALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_NALL.Properties.Appearance.Options.UseForeColor = true;
            this.ck_NALL.Properties.Caption = "反选";
            this.ck_NALL.Size = new System.Drawing.Size(41, 19);
            this.ck_NALL.StyleController = this.layoutControl1;
            this.ck_NALL.TabIndex = 41;
            this.ck_NALL.CheckedChanged += new System.EventHandler(this.ck_NALL_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem1,
            this.lci_gtHtml,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.splitterItem1,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem5,
            this.layoutControlItem13,
            this.emptySpaceItem7,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.splitterItem2,
            this.layoutControlItem7,
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1234, 576);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.tradeDisplayCtrl;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(1214, 211);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.multiLevelGridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(866, 288);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lci_gtHtml
            // 
            this.lci_gtHtml.Control = this.vw_pn_gtHtml;
            this.lci_gtHtml.Location = new System.Drawing.Point(895, 216);
            this.lci_gtHtml.Name = "lci_gtHtml";
            this.lci_gtHtml.Size = new System.Drawing.Size(319, 340);
            this.lci_gtHtml.TextSize = new System.Drawing.Size(0, 0);
            this.lci_gtHtml.TextVisible = false;
            this.lci_gtHtml.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.panel1;
            this.layoutControlItem8.Location = new System.Drawing.Point(866, 216);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(24, 340);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblStatus;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(760, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 211);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1214, 5);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ck_ALL;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 530);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(45, 21);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(45, 21);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(45, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ck_NALL;
            this.layoutControlItem9.Location = new System.Drawing.Point(45, 530);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(45, 21);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(45, 21);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(45, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(90, 530);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(22, 8);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(22, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnStock;
            this.layoutControlItem2.Location = new System.Drawing.Point(112, 530);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnBasket;
            this.layoutControlItem3.Location = new System.Drawing.Point(186, 530);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(333, 530);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(299, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnLoad;
            this.layoutControlItem15.Location = new System.Drawing.Point(760, 216);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lblDown;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem16.Location = new System.Drawing.Point(814, 216);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(52, 26);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.TrimClientAreaToControl = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnDelete;
            this.layoutControlItem13.Location = new System.Drawing.Point(632, 530);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(686, 530);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(18, 0);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(18, 8);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(18, 26);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnRun;
            this.layoutControlItem10.Location = new System.Drawing.Point(704, 530);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnStop;
            this.layoutControlItem11.Location = new System.Drawing.Point(758, 530);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnEnd;
            this.layoutControlItem12.Location = new System.Drawing.Point(812, 530);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(890, 216);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(5, 340);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lcCaseHelp;
            this.layoutControlItem7.Location = new System.Drawing.Point(260, 530);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // BasketFileReader
            // 
            this.BasketFileReader.FileName = "openFileDialog1";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.emptySpaceItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1133, 251);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(55, 218);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1078, 33);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 218);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(55, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(55, 8);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(55, 33);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1133, 218);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // appLiveToraOrderDataBindingSource
            // 
            this.appLiveToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppToraOrderData);
            // 
            // BelsaRioControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "BelsaRioControl";
            this.Size = new System.Drawing.Size(1234, 576);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ALL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NALL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gtHtml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private BindingSource appLiveToraOrderDataBindingSource;

        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnRun;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.SimpleButton btnEnd;
        private DevExpress.XtraEditors.CheckEdit ck_NALL;
        private DevExpress.XtraEditors.CheckEdit ck_ALL;
        private DevExpress.XtraEditors.SimpleButton btnBasket;
        private DevExpress.XtraEditors.SimpleButton btnStock;
        private Jallazo.SharedControls.MultiLevelGridControl multiLevelGridControl;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private OpenFileDialog BasketFileReader;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private Jallazo.SharedControls.CreditTradeDataDisplayControl tradeDisplayCtrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.LabelControl lblDown;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private System.Windows.Forms.Panel vw_pn_gtHtml;
        private DevExpress.XtraLayout.LayoutControlItem lci_gtHtml;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lb_htmlVsb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.LabelControl lcCaseHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }//end class
}//end namespace
