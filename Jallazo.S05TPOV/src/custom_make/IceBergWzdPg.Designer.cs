namespace Jallazo.S05TPOV.custom_make
{
    partial class IceBergWzdPg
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.rg_place_order = new DevExpress.XtraEditors.RadioGroup();
            this.te_time_ed = new DevExpress.XtraEditors.TimeEdit();
            this.te_time_st = new DevExpress.XtraEditors.TimeEdit();
            this.rg_price_type = new DevExpress.XtraEditors.RadioGroup();
            this.rg_cancel_type = new DevExpress.XtraEditors.RadioGroup();
            this.rg_vol_type = new DevExpress.XtraEditors.RadioGroup();
            this.te_vol_std = new DevExpress.XtraEditors.TextEdit();
            this.te_cancel_std = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_vol_std = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_cancel_std = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_place_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_time_ed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_time_st.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_price_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_cancel_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_vol_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_vol_std.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_cancel_std.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_vol_std)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cancel_std)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.rg_place_order);
            this.layoutControl2.Controls.Add(this.te_time_ed);
            this.layoutControl2.Controls.Add(this.te_time_st);
            this.layoutControl2.Controls.Add(this.rg_price_type);
            this.layoutControl2.Controls.Add(this.rg_cancel_type);
            this.layoutControl2.Controls.Add(this.rg_vol_type);
            this.layoutControl2.Controls.Add(this.te_vol_std);
            this.layoutControl2.Controls.Add(this.te_cancel_std);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(655, 618);
            this.layoutControl2.TabIndex = 8;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // rg_place_order
            // 
            this.rg_place_order.Location = new System.Drawing.Point(40, 384);
            this.rg_place_order.Name = "rg_place_order";
            this.rg_place_order.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.rg_place_order.Properties.Columns = 1;
            this.rg_place_order.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_place_order.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "第一笔委托成交后，才发后第二笔委托"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "第一笔部分成交后发第二笔；第一笔成交且第二笔部分成交后发第三笔；")});
            this.rg_place_order.Size = new System.Drawing.Size(603, 54);
            this.rg_place_order.StyleController = this.layoutControl2;
            this.rg_place_order.TabIndex = 10;
            // 
            // te_time_ed
            // 
            this.te_time_ed.EditValue = new System.DateTime(2023, 10, 20, 0, 0, 0, 0);
            this.te_time_ed.Location = new System.Drawing.Point(117, 324);
            this.te_time_ed.Name = "te_time_ed";
            this.te_time_ed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.te_time_ed.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.te_time_ed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.te_time_ed.Size = new System.Drawing.Size(526, 30);
            this.te_time_ed.StyleController = this.layoutControl2;
            this.te_time_ed.TabIndex = 9;
            // 
            // te_time_st
            // 
            this.te_time_st.EditValue = new System.DateTime(2023, 10, 20, 0, 0, 0, 0);
            this.te_time_st.Location = new System.Drawing.Point(117, 290);
            this.te_time_st.Name = "te_time_st";
            this.te_time_st.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.te_time_st.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.te_time_st.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.te_time_st.Size = new System.Drawing.Size(526, 30);
            this.te_time_st.StyleController = this.layoutControl2;
            this.te_time_st.TabIndex = 8;
            // 
            // rg_price_type
            // 
            this.rg_price_type.Location = new System.Drawing.Point(40, 206);
            this.rg_price_type.Name = "rg_price_type";
            this.rg_price_type.Properties.Columns = 1;
            this.rg_price_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "我想比本方更有价格优势"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "我想比本方更有成交优势")});
            this.rg_price_type.Size = new System.Drawing.Size(603, 54);
            this.rg_price_type.StyleController = this.layoutControl2;
            this.rg_price_type.TabIndex = 7;
            // 
            // rg_cancel_type
            // 
            this.rg_cancel_type.Location = new System.Drawing.Point(40, 122);
            this.rg_cancel_type.Name = "rg_cancel_type";
            this.rg_cancel_type.Properties.Columns = 1;
            this.rg_cancel_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "定时撤单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情变动")});
            this.rg_cancel_type.Size = new System.Drawing.Size(454, 54);
            this.rg_cancel_type.StyleController = this.layoutControl2;
            this.rg_cancel_type.TabIndex = 6;
            // 
            // rg_vol_type
            // 
            this.rg_vol_type.Location = new System.Drawing.Point(40, 38);
            this.rg_vol_type.Name = "rg_vol_type";
            this.rg_vol_type.Properties.Columns = 1;
            this.rg_vol_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "随机数量")});
            this.rg_vol_type.Size = new System.Drawing.Size(454, 54);
            this.rg_vol_type.StyleController = this.layoutControl2;
            this.rg_vol_type.TabIndex = 4;
            // 
            // te_vol_std
            // 
            this.te_vol_std.EditValue = "500";
            this.te_vol_std.Location = new System.Drawing.Point(498, 38);
            this.te_vol_std.Name = "te_vol_std";
            this.te_vol_std.Properties.Mask.EditMask = "[0-9]*";
            this.te_vol_std.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.te_vol_std.Size = new System.Drawing.Size(122, 30);
            this.te_vol_std.StyleController = this.layoutControl2;
            this.te_vol_std.TabIndex = 5;
            // 
            // te_cancel_std
            // 
            this.te_cancel_std.EditValue = "60";
            this.te_cancel_std.Location = new System.Drawing.Point(498, 122);
            this.te_cancel_std.Name = "te_cancel_std";
            this.te_cancel_std.Properties.Mask.EditMask = "[0-9]*";
            this.te_cancel_std.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.te_cancel_std.Size = new System.Drawing.Size(122, 30);
            this.te_cancel_std.StyleController = this.layoutControl2;
            this.te_cancel_std.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.lci_vol_std,
            this.simpleLabelItem2,
            this.simpleLabelItem3,
            this.layoutControlItem6,
            this.lci_cancel_std,
            this.simpleLabelItem5,
            this.layoutControlItem8,
            this.simpleLabelItem1,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.simpleLabelItem4,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(655, 618);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rg_vol_type;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(107, 58);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(486, 58);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "1、下单时委托数量";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lci_vol_std
            // 
            this.lci_vol_std.Control = this.te_vol_std;
            this.lci_vol_std.Location = new System.Drawing.Point(486, 26);
            this.lci_vol_std.Name = "lci_vol_std";
            this.lci_vol_std.Size = new System.Drawing.Size(149, 34);
            this.lci_vol_std.Text = "股";
            this.lci_vol_std.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lci_vol_std.TextLocation = DevExpress.Utils.Locations.Right;
            this.lci_vol_std.TextSize = new System.Drawing.Size(18, 22);
            this.lci_vol_std.TextToControlDistance = 5;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(635, 26);
            this.simpleLabelItem2.Text = "1、下单时委托数量";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(244, 22);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.CustomizationFormText = "1、下单时委托数量";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 84);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(635, 26);
            this.simpleLabelItem3.Text = "2、当委托不成交时，触发撤单";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(244, 22);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.rg_cancel_type;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(107, 58);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(486, 58);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lci_cancel_std
            // 
            this.lci_cancel_std.Control = this.te_cancel_std;
            this.lci_cancel_std.CustomizationFormText = "股";
            this.lci_cancel_std.Location = new System.Drawing.Point(486, 110);
            this.lci_cancel_std.Name = "lci_cancel_std";
            this.lci_cancel_std.Size = new System.Drawing.Size(149, 34);
            this.lci_cancel_std.Text = "秒";
            this.lci_cancel_std.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lci_cancel_std.TextLocation = DevExpress.Utils.Locations.Right;
            this.lci_cancel_std.TextSize = new System.Drawing.Size(18, 22);
            this.lci_cancel_std.TextToControlDistance = 5;
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.CustomizationFormText = "1、下单时委托数量";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 168);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(635, 26);
            this.simpleLabelItem5.Text = "3、下单时价格";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(244, 22);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.rg_price_type;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(107, 58);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(635, 58);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "1、下单时委托数量";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 252);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(635, 26);
            this.simpleLabelItem1.Text = "4、下单时间";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(244, 22);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.te_time_st;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 278);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(635, 34);
            this.layoutControlItem9.Text = "开始时间";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 22);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.te_time_ed;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(635, 34);
            this.layoutControlItem10.Text = "结束时间";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 22);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.CustomizationFormText = "1、下单时委托数量";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 346);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(635, 26);
            this.simpleLabelItem4.Text = "5、下单顺序";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(244, 22);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.rg_place_order;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 372);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(635, 58);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 430);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(635, 168);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(486, 60);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(149, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(486, 144);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(149, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // IceBergWzdPg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "IceBergWzdPg";
            this.Size = new System.Drawing.Size(655, 618);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rg_place_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_time_ed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_time_st.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_price_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_cancel_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_vol_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_vol_std.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_cancel_std.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_vol_std)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cancel_std)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.RadioGroup rg_place_order;
        private DevExpress.XtraEditors.TimeEdit te_time_ed;
        private DevExpress.XtraEditors.TimeEdit te_time_st;
        private DevExpress.XtraEditors.RadioGroup rg_price_type;
        private DevExpress.XtraEditors.RadioGroup rg_cancel_type;
        private DevExpress.XtraEditors.RadioGroup rg_vol_type;
        private DevExpress.XtraEditors.TextEdit te_vol_std;
        private DevExpress.XtraEditors.TextEdit te_cancel_std;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem lci_vol_std;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lci_cancel_std;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
