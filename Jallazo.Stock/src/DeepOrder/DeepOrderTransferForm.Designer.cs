namespace Jallazo.Stock.DeepOrder
{
    partial class DeepOrderTransferForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel btnPanel;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnFundTransfer;
        private DevExpress.XtraEditors.SimpleButton btnPosTransfer;
        private System.Windows.Forms.TableLayoutPanel body;
        private System.Windows.Forms.Panel grpFund;
        private DevExpress.XtraGrid.GridControl gcFund;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFund;
        private DevExpress.XtraEditors.LabelControl lblFund;
        private System.Windows.Forms.Panel grpPos;
        private DevExpress.XtraGrid.GridControl gcPos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPos;
        private System.Windows.Forms.Panel pnlPosBar;
        private DevExpress.XtraEditors.CheckEdit chkPosSelectAll;
        private DevExpress.XtraEditors.CheckEdit chkPosInvert;
        private DevExpress.XtraEditors.LabelControl lblPosType;
        private DevExpress.XtraEditors.CheckEdit chkPosTypeAny;
        private DevExpress.XtraEditors.CheckEdit chkPosTypeHistory;
        private DevExpress.XtraEditors.LabelControl lblPos;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnPanel = new System.Windows.Forms.Panel();
            this.btnFundTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.btnPosTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.body = new System.Windows.Forms.TableLayoutPanel();
            this.grpFund = new System.Windows.Forms.Panel();
            this.gcFund = new DevExpress.XtraGrid.GridControl();
            this.gvFund = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblFund = new DevExpress.XtraEditors.LabelControl();
            this.grpPos = new System.Windows.Forms.Panel();
            this.gcPos = new DevExpress.XtraGrid.GridControl();
            this.gvPos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlPosBar = new System.Windows.Forms.Panel();
            this.chkPosSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.chkPosInvert = new DevExpress.XtraEditors.CheckEdit();
            this.lblPosType = new DevExpress.XtraEditors.LabelControl();
            this.chkPosTypeAny = new DevExpress.XtraEditors.CheckEdit();
            this.chkPosTypeHistory = new DevExpress.XtraEditors.CheckEdit();
            this.lblPos = new DevExpress.XtraEditors.LabelControl();
            this.btnPanel.SuspendLayout();
            this.body.SuspendLayout();
            this.grpFund.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFund)).BeginInit();
            this.grpPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPos)).BeginInit();
            this.pnlPosBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosTypeAny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosTypeHistory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPanel
            // 
            this.btnPanel.BackColor = System.Drawing.Color.FromArgb(25, 27, 31);
            this.btnPanel.Controls.Add(this.btnFundTransfer);
            this.btnPanel.Controls.Add(this.btnPosTransfer);
            this.btnPanel.Controls.Add(this.btnSubmit);
            this.btnPanel.Controls.Add(this.btnCancel);
            this.btnPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPanel.Location = new System.Drawing.Point(0, 640);
            this.btnPanel.Name = "btnPanel";
            this.btnPanel.Size = new System.Drawing.Size(1120, 80);
            this.btnPanel.TabIndex = 1;
            // 
            // btnFundTransfer
            // 
            this.btnFundTransfer.AllowFocus = false;
            this.btnFundTransfer.Appearance.BackColor = System.Drawing.Color.FromArgb(74, 144, 226);
            this.btnFundTransfer.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnFundTransfer.Appearance.Options.UseBackColor = true;
            this.btnFundTransfer.Appearance.Options.UseForeColor = true;
            this.btnFundTransfer.Appearance.Options.UseTextOptions = true;
            this.btnFundTransfer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnFundTransfer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnFundTransfer.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(82, 90, 101);
            this.btnFundTransfer.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.btnFundTransfer.AppearanceDisabled.Options.UseBackColor = true;
            this.btnFundTransfer.AppearanceDisabled.Options.UseForeColor = true;
            this.btnFundTransfer.Location = new System.Drawing.Point(514, 18);
            this.btnFundTransfer.MaximumSize = new System.Drawing.Size(140, 44);
            this.btnFundTransfer.MinimumSize = new System.Drawing.Size(140, 44);
            this.btnFundTransfer.Name = "btnFundTransfer";
            this.btnFundTransfer.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnFundTransfer.Size = new System.Drawing.Size(140, 44);
            this.btnFundTransfer.TabIndex = 0;
            this.btnFundTransfer.Text = "资金调拨";
            this.btnFundTransfer.Click += new System.EventHandler(this.BtnFundTransfer_Click);
            // 
            // btnPosTransfer
            // 
            this.btnPosTransfer.AllowFocus = false;
            this.btnPosTransfer.Appearance.BackColor = System.Drawing.Color.FromArgb(74, 144, 226);
            this.btnPosTransfer.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPosTransfer.Appearance.Options.UseBackColor = true;
            this.btnPosTransfer.Appearance.Options.UseForeColor = true;
            this.btnPosTransfer.Appearance.Options.UseTextOptions = true;
            this.btnPosTransfer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnPosTransfer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnPosTransfer.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(82, 90, 101);
            this.btnPosTransfer.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.btnPosTransfer.AppearanceDisabled.Options.UseBackColor = true;
            this.btnPosTransfer.AppearanceDisabled.Options.UseForeColor = true;
            this.btnPosTransfer.Location = new System.Drawing.Point(668, 18);
            this.btnPosTransfer.MaximumSize = new System.Drawing.Size(140, 44);
            this.btnPosTransfer.MinimumSize = new System.Drawing.Size(140, 44);
            this.btnPosTransfer.Name = "btnPosTransfer";
            this.btnPosTransfer.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnPosTransfer.Size = new System.Drawing.Size(140, 44);
            this.btnPosTransfer.TabIndex = 1;
            this.btnPosTransfer.Text = "持仓调拨";
            this.btnPosTransfer.Click += new System.EventHandler(this.BtnPosTransfer_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AllowFocus = false;
            this.btnSubmit.Appearance.BackColor = System.Drawing.Color.FromArgb(74, 144, 226);
            this.btnSubmit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.Appearance.Options.UseBackColor = true;
            this.btnSubmit.Appearance.Options.UseForeColor = true;
            this.btnSubmit.Appearance.Options.UseTextOptions = true;
            this.btnSubmit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSubmit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnSubmit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(82, 90, 101);
            this.btnSubmit.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.AppearanceDisabled.Options.UseBackColor = true;
            this.btnSubmit.AppearanceDisabled.Options.UseForeColor = true;
            this.btnSubmit.Location = new System.Drawing.Point(822, 18);
            this.btnSubmit.MaximumSize = new System.Drawing.Size(140, 44);
            this.btnSubmit.MinimumSize = new System.Drawing.Size(140, 44);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSubmit.Size = new System.Drawing.Size(140, 44);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "下达";
            this.btnSubmit.Click += new System.EventHandler(this.BtnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AllowFocus = false;
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(82, 90, 101);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCancel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(82, 90, 101);
            this.btnCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.btnCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.btnCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCancel.Location = new System.Drawing.Point(976, 18);
            this.btnCancel.MaximumSize = new System.Drawing.Size(140, 44);
            this.btnCancel.MinimumSize = new System.Drawing.Size(140, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(140, 44);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // body
            // 
            this.body.BackColor = System.Drawing.Color.FromArgb(25, 27, 31);
            this.body.ColumnCount = 1;
            this.body.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.body.Controls.Add(this.grpFund, 0, 0);
            this.body.Controls.Add(this.grpPos, 0, 1);
            this.body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.body.Location = new System.Drawing.Point(0, 0);
            this.body.Name = "body";
            this.body.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.body.RowCount = 2;
            this.body.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.body.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.body.Size = new System.Drawing.Size(1120, 640);
            this.body.TabIndex = 0;
            // 
            // grpFund
            // 
            this.grpFund.BackColor = System.Drawing.Color.FromArgb(25, 27, 31);
            this.grpFund.Controls.Add(this.gcFund);
            this.grpFund.Controls.Add(this.lblFund);
            this.grpFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFund.Location = new System.Drawing.Point(11, 7);
            this.grpFund.Name = "grpFund";
            this.grpFund.Size = new System.Drawing.Size(1098, 184);
            this.grpFund.TabIndex = 0;
            // 
            // gcFund
            // 
            this.gcFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFund.Location = new System.Drawing.Point(0, 40);
            this.gcFund.MainView = this.gvFund;
            this.gcFund.Name = "gcFund";
            this.gcFund.Size = new System.Drawing.Size(1098, 144);
            this.gcFund.TabIndex = 1;
            this.gcFund.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFund});
            // 
            // gvFund
            // 
            this.gvFund.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(25, 27, 31);
            this.gvFund.Appearance.Empty.Options.UseBackColor = true;
            this.gvFund.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(32, 52, 81);
            this.gvFund.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvFund.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(29, 33, 37);
            this.gvFund.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.gvFund.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvFund.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvFund.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(32, 52, 81);
            this.gvFund.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvFund.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(29, 33, 37);
            this.gvFund.Appearance.Row.Options.UseBackColor = true;
            this.gvFund.ColumnPanelRowHeight = 26;
            this.gvFund.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvFund.GridControl = this.gcFund;
            this.gvFund.Name = "gvFund";
            this.gvFund.OptionsBehavior.AutoPopulateColumns = false;
            this.gvFund.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvFund.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFund.OptionsView.ShowGroupPanel = false;
            this.gvFund.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvFund.OptionsView.ShowIndicator = false;
            this.gvFund.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // lblFund
            // 
            this.lblFund.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblFund.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.lblFund.Appearance.Options.UseFont = true;
            this.lblFund.Appearance.Options.UseForeColor = true;
            this.lblFund.Appearance.Options.UseTextOptions = true;
            this.lblFund.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblFund.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFund.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFund.Location = new System.Drawing.Point(0, 0);
            this.lblFund.Name = "lblFund";
            this.lblFund.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblFund.Size = new System.Drawing.Size(1098, 40);
            this.lblFund.TabIndex = 0;
            this.lblFund.Text = "资金调拨明细";
            // 
            // grpPos
            // 
            this.grpPos.BackColor = System.Drawing.Color.FromArgb(25, 27, 31);
            this.grpPos.Controls.Add(this.gcPos);
            this.grpPos.Controls.Add(this.pnlPosBar);
            this.grpPos.Controls.Add(this.lblPos);
            this.grpPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPos.Location = new System.Drawing.Point(11, 197);
            this.grpPos.Name = "grpPos";
            this.grpPos.Size = new System.Drawing.Size(1098, 450);
            this.grpPos.TabIndex = 1;
            // 
            // gcPos
            // 
            this.gcPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPos.Location = new System.Drawing.Point(0, 40);
            this.gcPos.MainView = this.gvPos;
            this.gcPos.Name = "gcPos";
            this.gcPos.Size = new System.Drawing.Size(1098, 354);
            this.gcPos.TabIndex = 1;
            this.gcPos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPos});
            // 
            // gvPos
            // 
            this.gvPos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(25, 27, 31);
            this.gvPos.Appearance.Empty.Options.UseBackColor = true;
            this.gvPos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(32, 52, 81);
            this.gvPos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvPos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(29, 33, 37);
            this.gvPos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.gvPos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvPos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvPos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(32, 52, 81);
            this.gvPos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvPos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(29, 33, 37);
            this.gvPos.Appearance.Row.Options.UseBackColor = true;
            this.gvPos.ColumnPanelRowHeight = 26;
            this.gvPos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvPos.GridControl = this.gcPos;
            this.gvPos.Name = "gvPos";
            this.gvPos.OptionsBehavior.AutoPopulateColumns = false;
            this.gvPos.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvPos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPos.OptionsView.ShowGroupPanel = false;
            this.gvPos.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvPos.OptionsView.ShowIndicator = false;
            this.gvPos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // pnlPosBar
            // 
            this.pnlPosBar.BackColor = System.Drawing.Color.FromArgb(25, 27, 31);
            this.pnlPosBar.Controls.Add(this.chkPosSelectAll);
            this.pnlPosBar.Controls.Add(this.chkPosInvert);
            this.pnlPosBar.Controls.Add(this.lblPosType);
            this.pnlPosBar.Controls.Add(this.chkPosTypeAny);
            this.pnlPosBar.Controls.Add(this.chkPosTypeHistory);
            this.pnlPosBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPosBar.Location = new System.Drawing.Point(0, 394);
            this.pnlPosBar.Name = "pnlPosBar";
            this.pnlPosBar.Size = new System.Drawing.Size(1098, 56);
            this.pnlPosBar.TabIndex = 2;
            // 
            // chkPosSelectAll
            // 
            this.chkPosSelectAll.EditValue = true;
            this.chkPosSelectAll.Location = new System.Drawing.Point(4, 8);
            this.chkPosSelectAll.Name = "chkPosSelectAll";
            this.chkPosSelectAll.Properties.AllowFocused = false;
            this.chkPosSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.chkPosSelectAll.Properties.Appearance.Options.UseForeColor = true;
            this.chkPosSelectAll.Properties.AutoHeight = false;
            this.chkPosSelectAll.Properties.AutoWidth = true;
            this.chkPosSelectAll.Properties.Caption = "全选";
            this.chkPosSelectAll.Size = new System.Drawing.Size(72, 40);
            this.chkPosSelectAll.TabIndex = 0;
            this.chkPosSelectAll.CheckedChanged += new System.EventHandler(this.ChkPosSelectAll_CheckedChanged);
            // 
            // chkPosInvert
            // 
            this.chkPosInvert.Location = new System.Drawing.Point(84, 8);
            this.chkPosInvert.Name = "chkPosInvert";
            this.chkPosInvert.Properties.AllowFocused = false;
            this.chkPosInvert.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.chkPosInvert.Properties.Appearance.Options.UseForeColor = true;
            this.chkPosInvert.Properties.AutoHeight = false;
            this.chkPosInvert.Properties.AutoWidth = true;
            this.chkPosInvert.Properties.Caption = "反选";
            this.chkPosInvert.Size = new System.Drawing.Size(72, 40);
            this.chkPosInvert.TabIndex = 1;
            this.chkPosInvert.CheckedChanged += new System.EventHandler(this.ChkPosInvert_CheckedChanged);
            // 
            // lblPosType
            // 
            this.lblPosType.Appearance.BackColor = System.Drawing.Color.FromArgb(25, 27, 31);
            this.lblPosType.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.lblPosType.Appearance.Options.UseBackColor = true;
            this.lblPosType.Appearance.Options.UseForeColor = true;
            this.lblPosType.Appearance.Options.UseTextOptions = true;
            this.lblPosType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPosType.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPosType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPosType.Location = new System.Drawing.Point(172, 13);
            this.lblPosType.Name = "lblPosType";
            this.lblPosType.Size = new System.Drawing.Size(144, 29);
            this.lblPosType.TabIndex = 2;
            this.lblPosType.Text = "调拨持仓类型";
            // 
            // chkPosTypeAny
            // 
            this.chkPosTypeAny.Location = new System.Drawing.Point(280, 8);
            this.chkPosTypeAny.Name = "chkPosTypeAny";
            this.chkPosTypeAny.Properties.AllowFocused = false;
            this.chkPosTypeAny.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.chkPosTypeAny.Properties.Appearance.Options.UseForeColor = true;
            this.chkPosTypeAny.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPosTypeAny.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkPosTypeAny.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chkPosTypeAny.Properties.AutoHeight = false;
            this.chkPosTypeAny.Properties.AutoWidth = true;
            this.chkPosTypeAny.Properties.Caption = "任意仓";
            this.chkPosTypeAny.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkPosTypeAny.Properties.RadioGroupIndex = 1;
            this.chkPosTypeAny.Size = new System.Drawing.Size(140, 40);
            this.chkPosTypeAny.TabIndex = 3;
            this.chkPosTypeAny.TabStop = false;
            this.chkPosTypeAny.CheckedChanged += new System.EventHandler(this.PosType_CheckedChanged);
            // 
            // chkPosTypeHistory
            // 
            this.chkPosTypeHistory.EditValue = true;
            this.chkPosTypeHistory.Location = new System.Drawing.Point(406, 8);
            this.chkPosTypeHistory.Name = "chkPosTypeHistory";
            this.chkPosTypeHistory.Properties.AllowFocused = false;
            this.chkPosTypeHistory.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.chkPosTypeHistory.Properties.Appearance.Options.UseForeColor = true;
            this.chkPosTypeHistory.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPosTypeHistory.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkPosTypeHistory.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chkPosTypeHistory.Properties.AutoHeight = false;
            this.chkPosTypeHistory.Properties.AutoWidth = true;
            this.chkPosTypeHistory.Properties.Caption = "昨仓";
            this.chkPosTypeHistory.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkPosTypeHistory.Properties.RadioGroupIndex = 1;
            this.chkPosTypeHistory.Size = new System.Drawing.Size(110, 40);
            this.chkPosTypeHistory.TabIndex = 4;
            this.chkPosTypeHistory.CheckedChanged += new System.EventHandler(this.PosType_CheckedChanged);
            // 
            // lblPos
            // 
            this.lblPos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblPos.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.lblPos.Appearance.Options.UseFont = true;
            this.lblPos.Appearance.Options.UseForeColor = true;
            this.lblPos.Appearance.Options.UseTextOptions = true;
            this.lblPos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPos.Location = new System.Drawing.Point(0, 0);
            this.lblPos.Name = "lblPos";
            this.lblPos.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblPos.Size = new System.Drawing.Size(1098, 40);
            this.lblPos.TabIndex = 0;
            this.lblPos.Text = "持仓调拨明细";
            // 
            // DeepOrderTransferForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1120, 720);
            this.Controls.Add(this.body);
            this.Controls.Add(this.btnPanel);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 560);
            this.Name = "DeepOrderTransferForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "深度秩序 - 节点间调拨明细";
            this.btnPanel.ResumeLayout(false);
            this.body.ResumeLayout(false);
            this.grpFund.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFund)).EndInit();
            this.grpPos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPos)).EndInit();
            this.pnlPosBar.ResumeLayout(false);
            this.pnlPosBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosTypeAny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosTypeHistory.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
