/*
 * Sets up the position grid, its select-all box and action buttons, and four matching sets of "NA"
 * value labels whose hide icons share one image list and click handler.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class CreditTradeDataDisplayControl : UserControl
    {
    /// <summary>
    /// Every control it touches must already be created, because it only sets properties on
    /// existing fields and would throw on a null one.
    /// </summary>
    private void InitializeComponentPart2()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditTradeDataDisplayControl));
      // 
      // sbtn_add_portfolio
      // 
      this.sbtn_add_portfolio.Name = "sbtn_add_portfolio";
      this.sbtn_add_portfolio.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
      this.sbtn_add_portfolio.Size = new System.Drawing.Size(70, 22);
      this.sbtn_add_portfolio.StyleController = this.layoutControl1;
      this.sbtn_add_portfolio.TabIndex = 6;
      this.sbtn_add_portfolio.Text = "一键关注";
      // 
      // ce_slt_all
      // 
      this.ce_slt_all.EditValue = true;
      this.ce_slt_all.Location = new System.Drawing.Point(7, 263);
      this.ce_slt_all.Margin = new System.Windows.Forms.Padding(2);
      this.ce_slt_all.Name = "ce_slt_all";
      this.ce_slt_all.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.ce_slt_all.Properties.Appearance.Options.UseForeColor = true;
      this.ce_slt_all.Properties.Caption = "全选";
      this.ce_slt_all.Size = new System.Drawing.Size(46, 19);
      this.ce_slt_all.StyleController = this.layoutControl1;
      this.ce_slt_all.TabIndex = 5;
      // 
      // gridControlPosition
      // 
      this.gridControlPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
      this.gridControlPosition.Location = new System.Drawing.Point(7, 142);
      this.gridControlPosition.MainView = this.gridViewPosition;
      this.gridControlPosition.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.gridControlPosition.Name = "gridControlPosition";
      this.gridControlPosition.Size = new System.Drawing.Size(632, 117);
      this.gridControlPosition.TabIndex = 1;
      this.gridControlPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition});
      // 
      // gridViewPosition
      // 
      this.gridViewPosition.DetailHeight = 291;
      this.gridViewPosition.FixedLineWidth = 1;
      this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridViewPosition.GridControl = this.gridControlPosition;
      this.gridViewPosition.Name = "gridViewPosition";
      this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewPosition.OptionsSelection.MultiSelect = true;
      this.gridViewPosition.OptionsView.ShowGroupPanel = false;
      // 
      // btnCloseAllPosition
      // 
      this.btnCloseAllPosition.Location = new System.Drawing.Point(569, 263);
      this.btnCloseAllPosition.MaximumSize = new System.Drawing.Size(70, 22);
      this.btnCloseAllPosition.MinimumSize = new System.Drawing.Size(70, 22);
      this.btnCloseAllPosition.Name = "btnCloseAllPosition";
      this.btnCloseAllPosition.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
      this.btnCloseAllPosition.Size = new System.Drawing.Size(70, 22);
      this.btnCloseAllPosition.StyleController = this.layoutControl1;
      this.btnCloseAllPosition.TabIndex = 4;
      this.btnCloseAllPosition.Text = "一键平仓";
      this.btnCloseAllPosition.Click += new System.EventHandler(this.btnCloseAllPosition_Click);
      // 
      // labelControl101
      // 
      this.labelControl101.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl101.Appearance.Options.UseFont = true;
      this.labelControl101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl101.Location = new System.Drawing.Point(82, 38);
      this.labelControl101.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl101.Name = "labelControl101";
      this.labelControl101.Size = new System.Drawing.Size(525, 19);
      this.labelControl101.StyleController = this.layoutControl1;
      this.labelControl101.TabIndex = 27;
      this.labelControl101.Text = "NA";
      // 
      // labelControl102
      // 
      this.labelControl102.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl102.Appearance.Options.UseFont = true;
      this.labelControl102.Location = new System.Drawing.Point(341, 34);
      this.labelControl102.Name = "labelControl102";
      this.labelControl102.Size = new System.Drawing.Size(222, 19);
      this.labelControl102.StyleController = this.layoutControl2;
      this.labelControl102.TabIndex = 37;
      this.labelControl102.Text = "NA";
      // 
      // labelControl103
      // 
      this.labelControl103.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl103.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl103.Appearance.Options.UseFont = true;
      this.labelControl103.Appearance.Options.UseForeColor = true;
      this.labelControl103.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl103.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl103.Location = new System.Drawing.Point(630, 103);
      this.labelControl103.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl103.Name = "labelControl103";
      this.labelControl103.Size = new System.Drawing.Size(159, 19);
      this.labelControl103.StyleController = this.layoutControl2;
      this.labelControl103.TabIndex = 102;
      this.labelControl103.Text = "NA";
      this.labelControl103.Click += new System.EventHandler(this.LcSXED_Click);
      // 
      // labelControl104
      // 
      this.labelControl104.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl104.Appearance.Options.UseFont = true;
      this.labelControl104.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl104.Location = new System.Drawing.Point(82, 61);
      this.labelControl104.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl104.Name = "labelControl104";
      this.labelControl104.Size = new System.Drawing.Size(140, 19);
      this.labelControl104.StyleController = this.layoutControl1;
      this.labelControl104.TabIndex = 28;
      this.labelControl104.Text = "NA";
      // 
      // labelControl105
      // 
      this.labelControl105.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl105.Appearance.Options.UseFont = true;
      this.labelControl105.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl105.Location = new System.Drawing.Point(289, 61);
      this.labelControl105.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl105.Name = "labelControl105";
      this.labelControl105.Size = new System.Drawing.Size(161, 19);
      this.labelControl105.StyleController = this.layoutControl1;
      this.labelControl105.TabIndex = 29;
      this.labelControl105.Text = "NA";
      // 
      // labelControl106
      // 
      this.labelControl106.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl106.Appearance.Options.UseFont = true;
      this.labelControl106.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl106.Location = new System.Drawing.Point(517, 61);
      this.labelControl106.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl106.Name = "labelControl106";
      this.labelControl106.Size = new System.Drawing.Size(110, 19);
      this.labelControl106.StyleController = this.layoutControl1;
      this.labelControl106.TabIndex = 30;
      this.labelControl106.Text = "NA";
      // 
      // labelControl107
      // 
      this.labelControl107.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl107.Appearance.Options.UseFont = true;
      this.labelControl107.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl107.Location = new System.Drawing.Point(82, 84);
      this.labelControl107.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl107.Name = "labelControl107";
      this.labelControl107.Size = new System.Drawing.Size(140, 19);
      this.labelControl107.StyleController = this.layoutControl1;
      this.labelControl107.TabIndex = 31;
      this.labelControl107.Text = "NA";
      // 
      // labelControl108
      // 
      this.labelControl108.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl108.Appearance.Options.UseFont = true;
      this.labelControl108.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl108.Location = new System.Drawing.Point(289, 84);
      this.labelControl108.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl108.Name = "labelControl108";
      this.labelControl108.Size = new System.Drawing.Size(161, 19);
      this.labelControl108.StyleController = this.layoutControl1;
      this.labelControl108.TabIndex = 32;
      this.labelControl108.Text = "NA";
      // 
      // labelControl109
      // 
      this.labelControl109.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl109.Appearance.Options.UseFont = true;
      this.labelControl109.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl109.Location = new System.Drawing.Point(517, 84);
      this.labelControl109.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl109.Name = "labelControl109";
      this.labelControl109.Size = new System.Drawing.Size(110, 19);
      this.labelControl109.StyleController = this.layoutControl1;
      this.labelControl109.TabIndex = 33;
      this.labelControl109.Text = "NA";
      // 
      // labelControl110
      // 
      this.labelControl110.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl110.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl110.Appearance.Options.UseFont = true;
      this.labelControl110.Appearance.Options.UseForeColor = true;
      this.labelControl110.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl110.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl110.Location = new System.Drawing.Point(82, 107);
      this.labelControl110.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl110.Name = "labelControl110";
      this.labelControl110.Size = new System.Drawing.Size(140, 19);
      this.labelControl110.StyleController = this.layoutControl1;
      this.labelControl110.TabIndex = 34;
      this.labelControl110.Text = "NA";
      // 
      // labelControl111
      // 
      this.labelControl111.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl111.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl111.Appearance.Options.UseFont = true;
      this.labelControl111.Appearance.Options.UseForeColor = true;
      this.labelControl111.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl111.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl111.Location = new System.Drawing.Point(289, 107);
      this.labelControl111.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl111.Name = "labelControl111";
      this.labelControl111.Size = new System.Drawing.Size(161, 19);
      this.labelControl111.StyleController = this.layoutControl1;
      this.labelControl111.TabIndex = 35;
      this.labelControl111.Text = "NA";
      // 
      // labelControl112
      // 
      this.labelControl112.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl112.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl112.Appearance.Options.UseFont = true;
      this.labelControl112.Appearance.Options.UseForeColor = true;
      this.labelControl112.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl112.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl112.Location = new System.Drawing.Point(517, 107);
      this.labelControl112.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl112.Name = "labelControl112";
      this.labelControl112.Size = new System.Drawing.Size(110, 19);
      this.labelControl112.StyleController = this.layoutControl1;
      this.labelControl112.TabIndex = 36;
      this.labelControl112.Text = "NA";
      // 
      // lcHideAsset113
      // 
      this.lcHideAsset113.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lcHideAsset113.ImageOptions.ImageIndex = 1;
      this.lcHideAsset113.ImageOptions.Images = this.imgs_topmost;
      this.lcHideAsset113.Location = new System.Drawing.Point(611, 38);
      this.lcHideAsset113.Name = "lcHideAsset113";
      this.lcHideAsset113.Size = new System.Drawing.Size(16, 16);
      this.lcHideAsset113.StyleController = this.layoutControl1;
      this.lcHideAsset113.TabIndex = 37;
      this.lcHideAsset113.Click += new System.EventHandler(this.LcHideAsset_Click);
      // 
      // imgs_topmost
      // 
      this.imgs_topmost.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgs_topmost.ImageStream")));
      this.imgs_topmost.Images.SetKeyName(0, "down.png");
      this.imgs_topmost.Images.SetKeyName(1, "up.png");
      // 
      // labelControl201
      // 
      this.labelControl201.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl201.Appearance.Options.UseFont = true;
      this.labelControl201.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl201.Location = new System.Drawing.Point(82, 38);
      this.labelControl201.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl201.Name = "labelControl201";
      this.labelControl201.Size = new System.Drawing.Size(525, 19);
      this.labelControl201.StyleController = this.layoutControl1;
      this.labelControl201.TabIndex = 27;
      this.labelControl201.Text = "NA";
      // 
      // labelControl202
      // 
      this.labelControl202.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl202.Appearance.Options.UseFont = true;
      this.labelControl202.Location = new System.Drawing.Point(341, 34);
      this.labelControl202.Name = "labelControl202";
      this.labelControl202.Size = new System.Drawing.Size(222, 19);
      this.labelControl202.StyleController = this.layoutControl2;
      this.labelControl202.TabIndex = 37;
      this.labelControl202.Text = "NA";
      // 
      // labelControl203
      // 
      this.labelControl203.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl203.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl203.Appearance.Options.UseFont = true;
      this.labelControl203.Appearance.Options.UseForeColor = true;
      this.labelControl203.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl203.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl203.Location = new System.Drawing.Point(630, 103);
      this.labelControl203.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl203.Name = "labelControl203";
      this.labelControl203.Size = new System.Drawing.Size(159, 19);
      this.labelControl203.StyleController = this.layoutControl2;
      this.labelControl203.TabIndex = 102;
      this.labelControl203.Text = "NA";
      this.labelControl203.Click += new System.EventHandler(this.LcSXED_Click);
      // 
      // labelControl204
      // 
      this.labelControl204.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl204.Appearance.Options.UseFont = true;
      this.labelControl204.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl204.Location = new System.Drawing.Point(82, 61);
      this.labelControl204.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl204.Name = "labelControl204";
      this.labelControl204.Size = new System.Drawing.Size(140, 19);
      this.labelControl204.StyleController = this.layoutControl1;
      this.labelControl204.TabIndex = 28;
      this.labelControl204.Text = "NA";
      // 
      // labelControl205
      // 
      this.labelControl205.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl205.Appearance.Options.UseFont = true;
      this.labelControl205.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl205.Location = new System.Drawing.Point(289, 61);
      this.labelControl205.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl205.Name = "labelControl205";
      this.labelControl205.Size = new System.Drawing.Size(161, 19);
      this.labelControl205.StyleController = this.layoutControl1;
      this.labelControl205.TabIndex = 29;
      this.labelControl205.Text = "NA";
      // 
      // labelControl206
      // 
      this.labelControl206.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl206.Appearance.Options.UseFont = true;
      this.labelControl206.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl206.Location = new System.Drawing.Point(517, 61);
      this.labelControl206.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl206.Name = "labelControl206";
      this.labelControl206.Size = new System.Drawing.Size(110, 19);
      this.labelControl206.StyleController = this.layoutControl1;
      this.labelControl206.TabIndex = 30;
      this.labelControl206.Text = "NA";
      // 
      // labelControl207
      // 
      this.labelControl207.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl207.Appearance.Options.UseFont = true;
      this.labelControl207.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl207.Location = new System.Drawing.Point(82, 84);
      this.labelControl207.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl207.Name = "labelControl207";
      this.labelControl207.Size = new System.Drawing.Size(140, 19);
      this.labelControl207.StyleController = this.layoutControl1;
      this.labelControl207.TabIndex = 31;
      this.labelControl207.Text = "NA";
      // 
      // labelControl208
      // 
      this.labelControl208.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl208.Appearance.Options.UseFont = true;
      this.labelControl208.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl208.Location = new System.Drawing.Point(289, 84);
      this.labelControl208.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl208.Name = "labelControl208";
      this.labelControl208.Size = new System.Drawing.Size(161, 19);
      this.labelControl208.StyleController = this.layoutControl1;
      this.labelControl208.TabIndex = 32;
      this.labelControl208.Text = "NA";
      // 
      // labelControl209
      // 
      this.labelControl209.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl209.Appearance.Options.UseFont = true;
      this.labelControl209.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl209.Location = new System.Drawing.Point(517, 84);
      this.labelControl209.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl209.Name = "labelControl209";
      this.labelControl209.Size = new System.Drawing.Size(110, 19);
      this.labelControl209.StyleController = this.layoutControl1;
      this.labelControl209.TabIndex = 33;
      this.labelControl209.Text = "NA";
      // 
      // labelControl210
      // 
      this.labelControl210.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl210.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl210.Appearance.Options.UseFont = true;
      this.labelControl210.Appearance.Options.UseForeColor = true;
      this.labelControl210.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl210.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl210.Location = new System.Drawing.Point(82, 107);
      this.labelControl210.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl210.Name = "labelControl210";
      this.labelControl210.Size = new System.Drawing.Size(140, 19);
      this.labelControl210.StyleController = this.layoutControl1;
      this.labelControl210.TabIndex = 34;
      this.labelControl210.Text = "NA";
      // 
      // labelControl211
      // 
      this.labelControl211.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl211.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl211.Appearance.Options.UseFont = true;
      this.labelControl211.Appearance.Options.UseForeColor = true;
      this.labelControl211.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl211.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl211.Location = new System.Drawing.Point(289, 107);
      this.labelControl211.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl211.Name = "labelControl211";
      this.labelControl211.Size = new System.Drawing.Size(161, 19);
      this.labelControl211.StyleController = this.layoutControl1;
      this.labelControl211.TabIndex = 35;
      this.labelControl211.Text = "NA";
      // 
      // labelControl212
      // 
      this.labelControl212.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl212.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl212.Appearance.Options.UseFont = true;
      this.labelControl212.Appearance.Options.UseForeColor = true;
      this.labelControl212.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl212.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl212.Location = new System.Drawing.Point(517, 107);
      this.labelControl212.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl212.Name = "labelControl212";
      this.labelControl212.Size = new System.Drawing.Size(110, 19);
      this.labelControl212.StyleController = this.layoutControl1;
      this.labelControl212.TabIndex = 36;
      this.labelControl212.Text = "NA";
      // 
      // lcHideAsset213
      // 
      this.lcHideAsset213.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lcHideAsset213.ImageOptions.ImageIndex = 1;
      this.lcHideAsset213.ImageOptions.Images = this.imgs_topmost;
      this.lcHideAsset213.Location = new System.Drawing.Point(611, 38);
      this.lcHideAsset213.Name = "lcHideAsset213";
      this.lcHideAsset213.Size = new System.Drawing.Size(16, 16);
      this.lcHideAsset213.StyleController = this.layoutControl1;
      this.lcHideAsset213.TabIndex = 37;
      this.lcHideAsset213.Click += new System.EventHandler(this.LcHideAsset_Click);
      // 
      // labelControl301
      // 
      this.labelControl301.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl301.Appearance.Options.UseFont = true;
      this.labelControl301.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl301.Location = new System.Drawing.Point(82, 38);
      this.labelControl301.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl301.Name = "labelControl301";
      this.labelControl301.Size = new System.Drawing.Size(525, 19);
      this.labelControl301.StyleController = this.layoutControl1;
      this.labelControl301.TabIndex = 27;
      this.labelControl301.Text = "NA";
      // 
      // labelControl302
      // 
      this.labelControl302.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl302.Appearance.Options.UseFont = true;
      this.labelControl302.Location = new System.Drawing.Point(341, 34);
      this.labelControl302.Name = "labelControl302";
      this.labelControl302.Size = new System.Drawing.Size(222, 19);
      this.labelControl302.StyleController = this.layoutControl2;
      this.labelControl302.TabIndex = 37;
      this.labelControl302.Text = "NA";
      // 
      // labelControl303
      // 
      this.labelControl303.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl303.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl303.Appearance.Options.UseFont = true;
      this.labelControl303.Appearance.Options.UseForeColor = true;
      this.labelControl303.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl303.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl303.Location = new System.Drawing.Point(630, 103);
      this.labelControl303.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl303.Name = "labelControl303";
      this.labelControl303.Size = new System.Drawing.Size(159, 19);
      this.labelControl303.StyleController = this.layoutControl2;
      this.labelControl303.TabIndex = 102;
      this.labelControl303.Text = "NA";
      this.labelControl303.Click += new System.EventHandler(this.LcSXED_Click);
      // 
      // labelControl304
      // 
      this.labelControl304.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl304.Appearance.Options.UseFont = true;
      this.labelControl304.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl304.Location = new System.Drawing.Point(82, 61);
      this.labelControl304.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl304.Name = "labelControl304";
      this.labelControl304.Size = new System.Drawing.Size(140, 19);
      this.labelControl304.StyleController = this.layoutControl1;
      this.labelControl304.TabIndex = 28;
      this.labelControl304.Text = "NA";
      // 
      // labelControl305
      // 
      this.labelControl305.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl305.Appearance.Options.UseFont = true;
      this.labelControl305.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl305.Location = new System.Drawing.Point(289, 61);
      this.labelControl305.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl305.Name = "labelControl305";
      this.labelControl305.Size = new System.Drawing.Size(161, 19);
      this.labelControl305.StyleController = this.layoutControl1;
      this.labelControl305.TabIndex = 29;
      this.labelControl305.Text = "NA";
      // 
      // labelControl306
      // 
      this.labelControl306.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl306.Appearance.Options.UseFont = true;
      this.labelControl306.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl306.Location = new System.Drawing.Point(517, 61);
      this.labelControl306.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl306.Name = "labelControl306";
      this.labelControl306.Size = new System.Drawing.Size(110, 19);
      this.labelControl306.StyleController = this.layoutControl1;
      this.labelControl306.TabIndex = 30;
      this.labelControl306.Text = "NA";
      // 
      // labelControl307
      // 
      this.labelControl307.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl307.Appearance.Options.UseFont = true;
      this.labelControl307.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl307.Location = new System.Drawing.Point(82, 84);
      this.labelControl307.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl307.Name = "labelControl307";
      this.labelControl307.Size = new System.Drawing.Size(140, 19);
      this.labelControl307.StyleController = this.layoutControl1;
      this.labelControl307.TabIndex = 31;
      this.labelControl307.Text = "NA";
      // 
      // labelControl308
      // 
      this.labelControl308.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl308.Appearance.Options.UseFont = true;
      this.labelControl308.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl308.Location = new System.Drawing.Point(289, 84);
      this.labelControl308.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl308.Name = "labelControl308";
      this.labelControl308.Size = new System.Drawing.Size(161, 19);
      this.labelControl308.StyleController = this.layoutControl1;
      this.labelControl308.TabIndex = 32;
      this.labelControl308.Text = "NA";
      // 
      // labelControl309
      // 
      this.labelControl309.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl309.Appearance.Options.UseFont = true;
      this.labelControl309.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl309.Location = new System.Drawing.Point(517, 84);
      this.labelControl309.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl309.Name = "labelControl309";
      this.labelControl309.Size = new System.Drawing.Size(110, 19);
      this.labelControl309.StyleController = this.layoutControl1;
      this.labelControl309.TabIndex = 33;
      this.labelControl309.Text = "NA";
      // 
      // labelControl310
      // 
      this.labelControl310.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl310.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl310.Appearance.Options.UseFont = true;
      this.labelControl310.Appearance.Options.UseForeColor = true;
      this.labelControl310.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl310.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl310.Location = new System.Drawing.Point(82, 107);
      this.labelControl310.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl310.Name = "labelControl310";
      this.labelControl310.Size = new System.Drawing.Size(140, 19);
      this.labelControl310.StyleController = this.layoutControl1;
      this.labelControl310.TabIndex = 34;
      this.labelControl310.Text = "NA";
      // 
      // labelControl311
      // 
      this.labelControl311.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl311.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl311.Appearance.Options.UseFont = true;
      this.labelControl311.Appearance.Options.UseForeColor = true;
      this.labelControl311.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl311.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl311.Location = new System.Drawing.Point(289, 107);
      this.labelControl311.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl311.Name = "labelControl311";
      this.labelControl311.Size = new System.Drawing.Size(161, 19);
      this.labelControl311.StyleController = this.layoutControl1;
      this.labelControl311.TabIndex = 35;
      this.labelControl311.Text = "NA";
      // 
      // labelControl312
      // 
      this.labelControl312.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl312.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl312.Appearance.Options.UseFont = true;
      this.labelControl312.Appearance.Options.UseForeColor = true;
      this.labelControl312.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl312.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl312.Location = new System.Drawing.Point(517, 107);
      this.labelControl312.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl312.Name = "labelControl312";
      this.labelControl312.Size = new System.Drawing.Size(110, 19);
      this.labelControl312.StyleController = this.layoutControl1;
      this.labelControl312.TabIndex = 36;
      this.labelControl312.Text = "NA";
      // 
      // lcHideAsset313
      // 
      this.lcHideAsset313.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lcHideAsset313.ImageOptions.ImageIndex = 1;
      this.lcHideAsset313.ImageOptions.Images = this.imgs_topmost;
      this.lcHideAsset313.Location = new System.Drawing.Point(611, 38);
      this.lcHideAsset313.Name = "lcHideAsset313";
      this.lcHideAsset313.Size = new System.Drawing.Size(16, 16);
      this.lcHideAsset313.StyleController = this.layoutControl1;
      this.lcHideAsset313.TabIndex = 37;
      this.lcHideAsset313.Click += new System.EventHandler(this.LcHideAsset_Click);
      // 
      // labelControl401
      // 
      this.labelControl401.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl401.Appearance.Options.UseFont = true;
      this.labelControl401.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl401.Location = new System.Drawing.Point(82, 38);
      this.labelControl401.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl401.Name = "labelControl401";
      this.labelControl401.Size = new System.Drawing.Size(525, 19);
      this.labelControl401.StyleController = this.layoutControl1;
      this.labelControl401.TabIndex = 27;
      this.labelControl401.Text = "NA";
      // 
      // labelControl402
      // 
      this.labelControl402.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl402.Appearance.Options.UseFont = true;
      this.labelControl402.Location = new System.Drawing.Point(341, 34);
      this.labelControl402.Name = "labelControl402";
      this.labelControl402.Size = new System.Drawing.Size(222, 19);
      this.labelControl402.StyleController = this.layoutControl2;
      this.labelControl402.TabIndex = 37;
      this.labelControl402.Text = "NA";
      // 
      // labelControl403
      // 
      this.labelControl403.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl403.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl403.Appearance.Options.UseFont = true;
      this.labelControl403.Appearance.Options.UseForeColor = true;
      this.labelControl403.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl403.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl403.Location = new System.Drawing.Point(630, 103);
      this.labelControl403.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl403.Name = "labelControl403";
      this.labelControl403.Size = new System.Drawing.Size(159, 19);
      this.labelControl403.StyleController = this.layoutControl2;
      this.labelControl403.TabIndex = 102;
      this.labelControl403.Text = "NA";
      this.labelControl403.Click += new System.EventHandler(this.LcSXED_Click);
      // 
      // labelControl404
      // 
      this.labelControl404.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl404.Appearance.Options.UseFont = true;
      this.labelControl404.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl404.Location = new System.Drawing.Point(82, 61);
      this.labelControl404.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl404.Name = "labelControl404";
      this.labelControl404.Size = new System.Drawing.Size(140, 19);
      this.labelControl404.StyleController = this.layoutControl1;
      this.labelControl404.TabIndex = 28;
      this.labelControl404.Text = "NA";
      // 
      // labelControl405
      // 
      this.labelControl405.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl405.Appearance.Options.UseFont = true;
      this.labelControl405.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl405.Location = new System.Drawing.Point(289, 61);
      this.labelControl405.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl405.Name = "labelControl405";
      this.labelControl405.Size = new System.Drawing.Size(161, 19);
      this.labelControl405.StyleController = this.layoutControl1;
      this.labelControl405.TabIndex = 29;
      this.labelControl405.Text = "NA";
      // 
      // labelControl406
      // 
      this.labelControl406.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl406.Appearance.Options.UseFont = true;
      this.labelControl406.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl406.Location = new System.Drawing.Point(517, 61);
      this.labelControl406.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl406.Name = "labelControl406";
      this.labelControl406.Size = new System.Drawing.Size(110, 19);
      this.labelControl406.StyleController = this.layoutControl1;
      this.labelControl406.TabIndex = 30;
      this.labelControl406.Text = "NA";
      // 
      // labelControl407
      // 
      this.labelControl407.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl407.Appearance.Options.UseFont = true;
      this.labelControl407.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl407.Location = new System.Drawing.Point(82, 84);
      this.labelControl407.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl407.Name = "labelControl407";
      this.labelControl407.Size = new System.Drawing.Size(140, 19);
      this.labelControl407.StyleController = this.layoutControl1;
      this.labelControl407.TabIndex = 31;
      this.labelControl407.Text = "NA";
      // 
      // labelControl408
      // 
      this.labelControl408.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl408.Appearance.Options.UseFont = true;
      this.labelControl408.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl408.Location = new System.Drawing.Point(289, 84);
      this.labelControl408.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl408.Name = "labelControl408";
      this.labelControl408.Size = new System.Drawing.Size(161, 19);
      this.labelControl408.StyleController = this.layoutControl1;
      this.labelControl408.TabIndex = 32;
      this.labelControl408.Text = "NA";
      // 
      // labelControl409
      // 
      this.labelControl409.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.labelControl409.Appearance.Options.UseFont = true;
      this.labelControl409.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl409.Location = new System.Drawing.Point(517, 84);
      this.labelControl409.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl409.Name = "labelControl409";
      this.labelControl409.Size = new System.Drawing.Size(110, 19);
      this.labelControl409.StyleController = this.layoutControl1;
      this.labelControl409.TabIndex = 33;
      this.labelControl409.Text = "NA";
      // 
      // labelControl410
      // 
      this.labelControl410.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl410.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl410.Appearance.Options.UseFont = true;
      this.labelControl410.Appearance.Options.UseForeColor = true;
      this.labelControl410.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl410.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl410.Location = new System.Drawing.Point(82, 107);
      this.labelControl410.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl410.Name = "labelControl410";
      this.labelControl410.Size = new System.Drawing.Size(140, 19);
      this.labelControl410.StyleController = this.layoutControl1;
      this.labelControl410.TabIndex = 34;
      this.labelControl410.Text = "NA";
      // 
      // labelControl411
      // 
      this.labelControl411.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl411.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl411.Appearance.Options.UseFont = true;
      this.labelControl411.Appearance.Options.UseForeColor = true;
      this.labelControl411.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl411.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl411.Location = new System.Drawing.Point(289, 107);
      this.labelControl411.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl411.Name = "labelControl411";
      this.labelControl411.Size = new System.Drawing.Size(161, 19);
      this.labelControl411.StyleController = this.layoutControl1;
      this.labelControl411.TabIndex = 35;
      this.labelControl411.Text = "NA";
      // 
      // labelControl412
      // 
      this.labelControl412.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
      this.labelControl412.Appearance.ForeColor = System.Drawing.Color.Gold;
      this.labelControl412.Appearance.Options.UseFont = true;
      this.labelControl412.Appearance.Options.UseForeColor = true;
      this.labelControl412.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl412.Cursor = System.Windows.Forms.Cursors.Hand;
      this.labelControl412.Location = new System.Drawing.Point(517, 107);
      this.labelControl412.Margin = new System.Windows.Forms.Padding(2);
      this.labelControl412.Name = "labelControl412";
      this.labelControl412.Size = new System.Drawing.Size(110, 19);
      this.labelControl412.StyleController = this.layoutControl1;
      this.labelControl412.TabIndex = 36;
      this.labelControl412.Text = "NA";
      // 
      // lcHideAsset413
      // 
      this.lcHideAsset413.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lcHideAsset413.ImageOptions.ImageIndex = 1;
      this.lcHideAsset413.ImageOptions.Images = this.imgs_topmost;
      this.lcHideAsset413.Location = new System.Drawing.Point(611, 38);
      this.lcHideAsset413.Name = "lcHideAsset413";
      this.lcHideAsset413.Size = new System.Drawing.Size(16, 16);
      this.lcHideAsset413.StyleController = this.layoutControl1;
      this.lcHideAsset413.TabIndex = 37;
      this.lcHideAsset413.Click += new System.EventHandler(this.LcHideAsset_Click);
    }
  }
}
