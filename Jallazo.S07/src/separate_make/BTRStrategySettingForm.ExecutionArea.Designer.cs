namespace Jallazo.S07.separate_make
{
    public partial class BTRStrategySettingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.teTriggerTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {                       new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTriggerTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teTriggerTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTriggerTime.Size = new System.Drawing.Size(340, 22);
            this.teTriggerTime.StyleController = this.layoutControl6;
            this.teTriggerTime.TabIndex = 10;

            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.emptySpaceItem11,
            this.lcTip,
            this.layoutControlItem74,
            this.LcTip2,
            this.layoutControlItem76,
            this.lciPrice,
            this.lciPrice2,
            this.layoutControlItem77,
            this.lciTriggerTime,
            this.lciTriggerTimeTip});
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.Size = new System.Drawing.Size(470, 270);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.cbeNormalPriceType;
            this.layoutControlItem72.CustomizationFormText = "报价";
            this.layoutControlItem72.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(411, 26);
            this.layoutControlItem72.Text = "价格类型";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.teVolume;
            this.layoutControlItem73.CustomizationFormText = "数量";
            this.layoutControlItem73.Location = new System.Drawing.Point(23, 78);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(427, 26);
            this.layoutControlItem73.Text = "委托数量";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(80, 14);
            this.layoutControlItem73.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(450, 120);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcTip
            // 
            this.lcTip.Control = this.spTick;
            this.lcTip.Location = new System.Drawing.Point(23, 52);
            this.lcTip.Name = "lcTip";
            this.lcTip.Size = new System.Drawing.Size(427, 26);
            this.lcTip.Text = "价格浮动(Tick)";
            this.lcTip.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.ck_Nml_PriceType;
            this.layoutControlItem74.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(23, 26);
            this.layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem74.TextVisible = false;
            this.layoutControlItem74.TrimClientAreaToControl = false;
            // 
            // LcTip2
            // 
            this.LcTip2.Control = this.ck_Nml_Ticks;
            this.LcTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LcTip2.Location = new System.Drawing.Point(0, 52);
            this.LcTip2.Name = "LcTip2";
            this.LcTip2.Size = new System.Drawing.Size(23, 26);
            this.LcTip2.TextSize = new System.Drawing.Size(0, 0);
            this.LcTip2.TextVisible = false;
            this.LcTip2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.ck_Nml_Volume;
            this.layoutControlItem76.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(23, 26);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            this.layoutControlItem76.TrimClientAreaToControl = false;
            this.layoutControlItem76.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPrice
            // 
            this.lciPrice.Control = this.tePrice;
            this.lciPrice.CustomizationFormText = "指定价格";
            this.lciPrice.Location = new System.Drawing.Point(23, 26);
            this.lciPrice.Name = "lciPrice";
            this.lciPrice.Size = new System.Drawing.Size(427, 26);
            this.lciPrice.Text = "价格";
            this.lciPrice.TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciPrice2
            // 
            this.lciPrice2.Control = this.ck_Nml_Price;
            this.lciPrice2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPrice2.Location = new System.Drawing.Point(0, 26);
            this.lciPrice2.Name = "lciPrice2";
            this.lciPrice2.Size = new System.Drawing.Size(23, 26);
            this.lciPrice2.TextSize = new System.Drawing.Size(0, 0);
            this.lciPrice2.TextVisible = false;
            this.lciPrice2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.labelControl2;
            this.layoutControlItem77.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem77.Location = new System.Drawing.Point(434, 0);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(16, 26);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            this.layoutControlItem77.TrimClientAreaToControl = false;
            // 
            // lciTriggerTime
            // 
            this.lciTriggerTime.Control = this.teTriggerTime;
            this.lciTriggerTime.CustomizationFormText = "触发时间";
            this.lciTriggerTime.Location = new System.Drawing.Point(23, 104);
            this.lciTriggerTime.Name = "lciTriggerTime";
            this.lciTriggerTime.Size = new System.Drawing.Size(427, 26);
            this.lciTriggerTime.Text = "触发时间";
            this.lciTriggerTime.TextSize = new System.Drawing.Size(80, 14);
            this.lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTriggerTimeTip
            // 
            this.lciTriggerTimeTip.Control = this.ck_Nml_TriggerTime;
            this.lciTriggerTimeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTriggerTimeTip.Location = new System.Drawing.Point(0, 104);
            this.lciTriggerTimeTip.Name = "lciTriggerTimeTip";
            this.lciTriggerTimeTip.Size = new System.Drawing.Size(23, 26);
            this.lciTriggerTimeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerTimeTip.TextVisible = false;
            this.lciTriggerTimeTip.TrimClientAreaToControl = false;
            this.lciTriggerTimeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // btConfirm
            // 
            this.btConfirm.Location = new System.Drawing.Point(374, 369);
            this.btConfirm.MaximumSize = new System.Drawing.Size(50, 22);
            this.btConfirm.MinimumSize = new System.Drawing.Size(50, 22);
            this.btConfirm.Name = "btConfirm";
            this.btConfirm.Size = new System.Drawing.Size(50, 22);
            this.btConfirm.StyleController = this.layoutControl1;
            this.btConfirm.TabIndex = 18;
            this.btConfirm.Text = "确定";
            // 
            // rg_Direction
            this.rg_Direction.Location = new System.Drawing.Point(86, 41);
            this.rg_Direction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rg_Direction.Name = "rg_Direction";
            this.rg_Direction.Properties.Columns = 3;
            this.rg_Direction.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_Direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入")});
            this.rg_Direction.Size = new System.Drawing.Size(392, 22);
            this.rg_Direction.StyleController = this.layoutControl1;
            this.rg_Direction.TabIndex = 20;
            this.rg_Direction.SelectedIndexChanged += new System.EventHandler(this.rg_Direction_SelectedIndexChanged);
            // 
            // ck_Direction
            // 
            this.ck_Direction.Location = new System.Drawing.Point(12, 42);
            this.ck_Direction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Direction.Name = "ck_Direction";
            this.ck_Direction.Properties.Caption = "";
            this.ck_Direction.Size = new System.Drawing.Size(19, 19);
            this.ck_Direction.StyleController = this.layoutControl1;
            this.ck_Direction.TabIndex = 21;
            this.ck_Direction.Tag = "43";
            this.ck_Direction.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cbePostionExcuteType
            // 
            this.cbePostionExcuteType.Location = new System.Drawing.Point(86, 12);
            this.cbePostionExcuteType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbePostionExcuteType.Name = "cbePostionExcuteType";
            this.cbePostionExcuteType.Properties.Columns = 2;
            this.cbePostionExcuteType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cbePostionExcuteType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "执行仓位"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "目标仓位")});
            this.cbePostionExcuteType.Size = new System.Drawing.Size(376, 25);
            this.cbePostionExcuteType.StyleController = this.layoutControl1;
            this.cbePostionExcuteType.TabIndex = 20;
            this.cbePostionExcuteType.Tag = "44";
            // 
            // spExcuteVol
            this.spExcuteVol.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spExcuteVol.Location = new System.Drawing.Point(86, 67);
            this.spExcuteVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spExcuteVol.Name = "spExcuteVol";
            this.spExcuteVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spExcuteVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spExcuteVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spExcuteVol.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spExcuteVol.Properties.Mask.EditMask = "N00";
            this.spExcuteVol.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spExcuteVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spExcuteVol.Size = new System.Drawing.Size(392, 20);
            this.spExcuteVol.StyleController = this.layoutControl1;
            this.spExcuteVol.TabIndex = 26;
            // 
            // ck_ExcuteVol
            // 
            this.ck_ExcuteVol.Location = new System.Drawing.Point(12, 67);
            this.ck_ExcuteVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_ExcuteVol.Name = "ck_ExcuteVol";
            this.ck_ExcuteVol.Properties.Caption = "";
            this.ck_ExcuteVol.Size = new System.Drawing.Size(19, 19);
            this.ck_ExcuteVol.StyleController = this.layoutControl1;
            this.ck_ExcuteVol.TabIndex = 27;
            this.ck_ExcuteVol.Tag = "61";
            this.ck_ExcuteVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.layoutControlItem75,
            this.lc_DirectionTp1,
            this.lc_DirectionTip2,
            this.lc_Dir1,
            this.lc_Dir2,
            this.lc_Dir3,
            this.lcExcuteVol2,
            this.lcExcuteVol,
            this.lcBtnDefault,
            this.lci_lb_link});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(490, 403);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sfTabPanel;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 79);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(470, 278);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btConfirm;
            this.layoutControlItem2.Location = new System.Drawing.Point(362, 357);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem2.Text = "确定";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(25, 357);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(263, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.btnCancle;
            this.layoutControlItem75.Location = new System.Drawing.Point(416, 357);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // lc_DirectionTp1
            // 
            this.lc_DirectionTp1.Control = this.ck_Direction;
            this.lc_DirectionTp1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_DirectionTp1.CustomizationFormText = "lc_DirectionTp1";
            this.lc_DirectionTp1.Location = new System.Drawing.Point(0, 29);
            this.lc_DirectionTp1.Name = "lc_DirectionTp1";
            this.lc_DirectionTp1.Size = new System.Drawing.Size(23, 26);
            this.lc_DirectionTp1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_DirectionTp1.TextVisible = false;
            this.lc_DirectionTp1.TrimClientAreaToControl = false;
            this.lc_DirectionTp1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_DirectionTip2
            // 
            this.lc_DirectionTip2.Control = this.rg_Direction;
            this.lc_DirectionTip2.CustomizationFormText = "委托方向";
            this.lc_DirectionTip2.Location = new System.Drawing.Point(23, 29);
            this.lc_DirectionTip2.MaxSize = new System.Drawing.Size(0, 26);
            this.lc_DirectionTip2.MinSize = new System.Drawing.Size(113, 26);
            this.lc_DirectionTip2.Name = "lc_DirectionTip2";
            this.lc_DirectionTip2.Size = new System.Drawing.Size(447, 26);
            this.lc_DirectionTip2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_DirectionTip2.Text = "委托方向";
            this.lc_DirectionTip2.TextSize = new System.Drawing.Size(48, 14);
            this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Dir1
            // 
            this.lc_Dir1.Control = this.cbePostionExcuteType;
            this.lc_Dir1.Location = new System.Drawing.Point(23, 0);
            this.lc_Dir1.Name = "lc_Dir1";
            this.lc_Dir1.Size = new System.Drawing.Size(431, 29);
            this.lc_Dir1.Text = "仓位类型";
            this.lc_Dir1.TextSize = new System.Drawing.Size(48, 14);
            this.lc_Dir1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Dir2
            // 
            this.lc_Dir2.Control = this.ckPostionExcuteType;
            this.lc_Dir2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_Dir2.Location = new System.Drawing.Point(0, 0);
            this.lc_Dir2.Name = "lc_Dir2";
            this.lc_Dir2.Size = new System.Drawing.Size(23, 29);
            this.lc_Dir2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Dir2.TextVisible = false;
            this.lc_Dir2.TrimClientAreaToControl = false;
            this.lc_Dir2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Dir3
            // 
            this.lc_Dir3.Control = this.labelControl1;
            this.lc_Dir3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_Dir3.Location = new System.Drawing.Point(454, 0);
            this.lc_Dir3.Name = "lc_Dir3";
            this.lc_Dir3.Size = new System.Drawing.Size(16, 29);
            this.lc_Dir3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Dir3.TextVisible = false;
            this.lc_Dir3.TrimClientAreaToControl = false;
            this.lc_Dir3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcExcuteVol2
            // 
            this.lcExcuteVol2.Control = this.spExcuteVol;
            this.lcExcuteVol2.CustomizationFormText = "委托数量";
            this.lcExcuteVol2.Location = new System.Drawing.Point(23, 55);
            this.lcExcuteVol2.Name = "lcExcuteVol2";
            this.lcExcuteVol2.Size = new System.Drawing.Size(447, 24);
            this.lcExcuteVol2.Text = "委托数量";
            this.lcExcuteVol2.TextSize = new System.Drawing.Size(48, 14);
            this.lcExcuteVol2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcExcuteVol
            // 
            this.lcExcuteVol.Control = this.ck_ExcuteVol;
            this.lcExcuteVol.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcExcuteVol.CustomizationFormText = "lcExcuteVol";
            this.lcExcuteVol.Location = new System.Drawing.Point(0, 55);
            this.lcExcuteVol.Name = "lcExcuteVol";
            this.lcExcuteVol.Size = new System.Drawing.Size(23, 24);
            this.lcExcuteVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcExcuteVol.TextVisible = false;
            this.lcExcuteVol.TrimClientAreaToControl = false;
            this.lcExcuteVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcBtnDefault
            // 
            this.lcBtnDefault.Control = this.btnDefault;
            this.lcBtnDefault.Location = new System.Drawing.Point(288, 357);
            this.lcBtnDefault.Name = "lcBtnDefault";
            this.lcBtnDefault.Size = new System.Drawing.Size(74, 26);
            this.lcBtnDefault.TextSize = new System.Drawing.Size(0, 0);
            this.lcBtnDefault.TextVisible = false;
            // 
            // lci_lb_link
            // 
            this.lci_lb_link.Control = this.lblLink;
            this.lci_lb_link.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_lb_link.Location = new System.Drawing.Point(0, 357);
            this.lci_lb_link.Name = "lci_lb_link";
            this.lci_lb_link.Size = new System.Drawing.Size(25, 26);
            this.lci_lb_link.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_link.TextVisible = false;
            this.lci_lb_link.TrimClientAreaToControl = false;
            // 
            // BTRStrategySettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(490, 403);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BTRStrategySettingForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "篮子参数设置";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckPostionExcuteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfTabPanel)).EndInit();
            this.sfTabPanel.ResumeLayout(false);
            this.tpovPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytTPOV)).EndInit();
            this.lytTPOV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Radio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Depth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTPOVDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
            this.twapPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytTWAP)).EndInit();
            this.lytTWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.vwapPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytVWAP)).EndInit();
            this.lytVWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeVwapInterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_PriceFloatTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapTryErroType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_ErrNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_BeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPErroNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapIntetTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcVwapTryErroTypeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPRadioTypePencet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioTypeCheckedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCVWAPTip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.VWAPPLUSPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAPPLUS_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAPPLUS_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAPPLUS_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAPPLUS_BedinTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAPPLUS_BedinDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPPLUSStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPPLUSFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPPLUSEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            this.TWAPAddPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapAddInterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTwapAddRunVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTwapAddMaxVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPAddMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TwapAddAutoVolType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapAddAutoVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPAddStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPAddEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPAddFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapAddPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapAddRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPAddRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapAddLeftVolTradeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapAddVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_PriceFloatTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_FinalTrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapAddInterTimeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPAddRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPAddRadioTypePencet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapAddRunMinVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapAddRunMaxVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapAddRunVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCTWAPAddTip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCTWAPAddTip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
            this.TWAPNPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapInterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_PriceFloatTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapErroTryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_ErrNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNTWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNTWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNTWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPErroNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapIntertTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTwapErroTryTypeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPRadioTypeCheckedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPRadioTypePencet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCTWAPTip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
            this.ICEPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_PriceFloatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEPriceTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_MaxVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_MinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMaxVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_ICEVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_ICEInterTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_CancelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_OrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIceRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_InterTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMinVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMaxVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_CK_MaxVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciICERadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).EndInit();
            this.NormalTradePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_TriggerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Ticks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNormalPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTimeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Direction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Direction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePostionExcuteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spExcuteVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ExcuteVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_DirectionTp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_DirectionTip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Dir1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Dir2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Dir3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcExcuteVol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcExcuteVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_link)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
