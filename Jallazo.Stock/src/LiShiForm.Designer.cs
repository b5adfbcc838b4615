namespace Jallazo.Stock
{
    partial class LiShiForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lsTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.lsOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lsTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tsLSSYPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tsLSJGDPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tsLsCCPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.begDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_QryLiShi = new DevExpress.XtraEditors.SimpleButton();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lbl_Week = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ThreeMonths = new DevExpress.XtraEditors.LabelControl();
            this.lbl_HalfYear = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Year = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_BenZhou = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_Up = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Down = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lsTabPanel)).BeginInit();
            this.lsTabPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_BenZhou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // lsTabPanel
            // 
            this.lsTabPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsTabPanel.Controls.Add(this.lsOrderPage);
            this.lsTabPanel.Controls.Add(this.lsTradePage);
            this.lsTabPanel.Controls.Add(this.tsLSSYPage);
            this.lsTabPanel.Controls.Add(this.tsLSJGDPage);
            this.lsTabPanel.Controls.Add(this.tsLsCCPage);
            this.lsTabPanel.Location = new System.Drawing.Point(0, 110);
            this.lsTabPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lsTabPanel.Name = "lsTabPanel";
            this.lsTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.lsOrderPage,
            this.lsTradePage,
            this.tsLSSYPage,
            this.tsLSJGDPage,
            this.tsLsCCPage});
            this.lsTabPanel.RegularSize = new System.Drawing.Size(688, 470);
            this.lsTabPanel.SelectedPage = this.lsOrderPage;
            this.lsTabPanel.Size = new System.Drawing.Size(688, 470);
            this.lsTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.lsTabPanel.TabIndex = 0;
            this.lsTabPanel.Tag = "3";
            this.lsTabPanel.Text = "tabPane1";
            this.lsTabPanel.SelectedPageIndexChanged += new System.EventHandler(this.lsTabPanel_SelectedPageIndexChanged);
            // 
            // lsOrderPage
            // 
            this.lsOrderPage.Caption = "历史委托";
            this.lsOrderPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lsOrderPage.Name = "lsOrderPage";
            this.lsOrderPage.Size = new System.Drawing.Size(688, 435);
            this.lsOrderPage.Tag = "0";
            // 
            // lsTradePage
            // 
            this.lsTradePage.Caption = "历史成交";
            this.lsTradePage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lsTradePage.Name = "lsTradePage";
            this.lsTradePage.Size = new System.Drawing.Size(688, 435);
            this.lsTradePage.Tag = "0";
            // 
            // tsLSSYPage
            // 
            this.tsLSSYPage.Caption = "持仓累计盈亏";
            this.tsLSSYPage.Name = "tsLSSYPage";
            this.tsLSSYPage.Size = new System.Drawing.Size(688, 478);
            this.tsLSSYPage.Tag = "1";
            // 
            // tsLSJGDPage
            // 
            this.tsLSJGDPage.Caption = "历史交割单";
            this.tsLSJGDPage.Name = "tsLSJGDPage";
            this.tsLSJGDPage.Size = new System.Drawing.Size(688, 469);
            this.tsLSJGDPage.Tag = "2";
            // 
            // tsLsCCPage
            // 
            this.tsLsCCPage.Caption = "历史持仓";
            this.tsLsCCPage.Name = "tsLsCCPage";
            this.tsLsCCPage.Size = new System.Drawing.Size(688, 505);
            this.tsLsCCPage.Tag = "3";
            // 
            // begDateEdit
            // 
            this.begDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.begDateEdit.EditValue = null;
            this.begDateEdit.Location = new System.Drawing.Point(75, 12);
            this.begDateEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.begDateEdit.Name = "begDateEdit";
            this.begDateEdit.Properties.AllowFocused = false;
            this.begDateEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.begDateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.begDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.begDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.begDateEdit.Properties.DisplayFormat.FormatString = "yyyy.MM.dd dddd";
            this.begDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.begDateEdit.Properties.EditFormat.FormatString = "yyyy.MM.dd dddd";
            this.begDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.begDateEdit.Properties.Mask.EditMask = "yyyy.MM.dd dddd";
            this.begDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.begDateEdit.Size = new System.Drawing.Size(190, 24);
            this.begDateEdit.StyleController = this.layoutControl1;
            this.begDateEdit.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.btn_QryLiShi);
            this.layoutControl1.Controls.Add(this.endDateEdit);
            this.layoutControl1.Controls.Add(this.begDateEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(688, 60);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_QryLiShi
            // 
            this.btn_QryLiShi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QryLiShi.Location = new System.Drawing.Point(541, 12);
            this.btn_QryLiShi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_QryLiShi.MaximumSize = new System.Drawing.Size(120, 35);
            this.btn_QryLiShi.MinimumSize = new System.Drawing.Size(120, 35);
            this.btn_QryLiShi.Name = "btn_QryLiShi";
            this.btn_QryLiShi.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_QryLiShi.Size = new System.Drawing.Size(120, 35);
            this.btn_QryLiShi.StyleController = this.layoutControl1;
            this.btn_QryLiShi.TabIndex = 5;
            this.btn_QryLiShi.Text = "查询";
            // 
            // endDateEdit
            // 
            this.endDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(332, 12);
            this.endDateEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.AllowFocused = false;
            this.endDateEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.endDateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.DisplayFormat.FormatString = "yyyy.MM.dd dddd";
            this.endDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateEdit.Properties.EditFormat.FormatString = "yyyy.MM.dd dddd";
            this.endDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateEdit.Properties.Mask.EditMask = "yyyy.MM.dd dddd";
            this.endDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.endDateEdit.Size = new System.Drawing.Size(205, 24);
            this.endDateEdit.StyleController = this.layoutControl1;
            this.endDateEdit.TabIndex = 2;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(688, 60);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.begDateEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(257, 40);
            this.layoutControlItem1.Text = "开始日期";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.endDateEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(257, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(272, 40);
            this.layoutControlItem2.Text = "结束日期";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_QryLiShi;
            this.layoutControlItem3.Location = new System.Drawing.Point(529, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(139, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(139, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 40);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lbl_Week);
            this.layoutControl2.Controls.Add(this.lbl_ThreeMonths);
            this.layoutControl2.Controls.Add(this.lbl_HalfYear);
            this.layoutControl2.Controls.Add(this.lbl_Year);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(0, 60);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(688, 43);
            this.layoutControl2.TabIndex = 7;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lbl_Week
            // 
            this.lbl_Week.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_Week.Appearance.Options.UseBackColor = true;
            this.lbl_Week.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Week.Location = new System.Drawing.Point(12, 12);
            this.lbl_Week.Name = "lbl_Week";
            this.lbl_Week.Size = new System.Drawing.Size(70, 18);
            this.lbl_Week.StyleController = this.layoutControl2;
            this.lbl_Week.TabIndex = 12;
            this.lbl_Week.Tag = "1";
            this.lbl_Week.Text = "    本周    ";
            this.lbl_Week.Click += new System.EventHandler(this.lbl_Week_Click);
            // 
            // lbl_ThreeMonths
            // 
            this.lbl_ThreeMonths.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ThreeMonths.Location = new System.Drawing.Point(86, 12);
            this.lbl_ThreeMonths.Name = "lbl_ThreeMonths";
            this.lbl_ThreeMonths.Size = new System.Drawing.Size(85, 18);
            this.lbl_ThreeMonths.StyleController = this.layoutControl2;
            this.lbl_ThreeMonths.TabIndex = 13;
            this.lbl_ThreeMonths.Tag = "2";
            this.lbl_ThreeMonths.Text = "    近三月    ";
            this.lbl_ThreeMonths.Click += new System.EventHandler(this.lbl_Week_Click);
            // 
            // lbl_HalfYear
            // 
            this.lbl_HalfYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_HalfYear.Location = new System.Drawing.Point(175, 12);
            this.lbl_HalfYear.Name = "lbl_HalfYear";
            this.lbl_HalfYear.Size = new System.Drawing.Size(70, 18);
            this.lbl_HalfYear.StyleController = this.layoutControl2;
            this.lbl_HalfYear.TabIndex = 14;
            this.lbl_HalfYear.Tag = "3";
            this.lbl_HalfYear.Text = "    半年    ";
            this.lbl_HalfYear.Click += new System.EventHandler(this.lbl_Week_Click);
            // 
            // lbl_Year
            // 
            this.lbl_Year.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Year.Location = new System.Drawing.Point(249, 12);
            this.lbl_Year.Name = "lbl_Year";
            this.lbl_Year.Size = new System.Drawing.Size(70, 18);
            this.lbl_Year.StyleController = this.layoutControl2;
            this.lbl_Year.TabIndex = 15;
            this.lbl_Year.Tag = "4";
            this.lbl_Year.Text = "    今年    ";
            this.lbl_Year.Click += new System.EventHandler(this.lbl_Week_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.Location = new System.Drawing.Point(323, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(353, 18);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Tag = "5";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.lc_BenZhou,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(688, 43);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lbl_HalfYear;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(163, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(74, 23);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // lc_BenZhou
            // 
            this.lc_BenZhou.Control = this.lbl_Week;
            this.lc_BenZhou.CustomizationFormText = "lc_BenZhou";
            this.lc_BenZhou.Location = new System.Drawing.Point(0, 0);
            this.lc_BenZhou.Name = "lc_BenZhou";
            this.lc_BenZhou.Size = new System.Drawing.Size(74, 23);
            this.lc_BenZhou.TextSize = new System.Drawing.Size(0, 0);
            this.lc_BenZhou.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lbl_ThreeMonths;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(74, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(89, 23);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lbl_Year;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(237, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(74, 23);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem4.Location = new System.Drawing.Point(311, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItem4.Text = "layoutControlItem7";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // btn_Up
            // 
            this.btn_Up.Location = new System.Drawing.Point(524, 613);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new System.Drawing.Size(71, 29);
            this.btn_Up.TabIndex = 9;
            this.btn_Up.Text = "上一页";
            this.btn_Up.Click += new System.EventHandler(this.btn_Up_Click);
            // 
            // btn_Down
            // 
            this.btn_Down.Location = new System.Drawing.Point(608, 613);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new System.Drawing.Size(71, 29);
            this.btn_Down.TabIndex = 10;
            this.btn_Down.Text = "下一页";
            this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
            // 
            // LiShiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 649);
            this.Controls.Add(this.btn_Down);
            this.Controls.Add(this.btn_Up);
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.lsTabPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "LiShiForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "综合查询";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LiShiForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.lsTabPanel)).EndInit();
            this.lsTabPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_BenZhou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Navigation.TabPane lsTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage lsOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage lsTradePage;
        private DevExpress.XtraEditors.DateEdit begDateEdit;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.SimpleButton btn_QryLiShi;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tsLSSYPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tsLSJGDPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tsLsCCPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lbl_Week;
        private DevExpress.XtraLayout.LayoutControlItem lc_BenZhou;
        private DevExpress.XtraEditors.LabelControl lbl_ThreeMonths;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lbl_HalfYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl lbl_Year;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btn_Up;
        private DevExpress.XtraEditors.SimpleButton btn_Down;
    }
}
