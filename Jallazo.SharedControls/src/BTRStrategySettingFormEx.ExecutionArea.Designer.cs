namespace Jallazo.SharedControls
{
    /// <summary>
    /// 篮子交易策略参数设置窗口 Designer 文件
    /// </summary>
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart16()
        {
            this.layoutControlItem223.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem223.TextVisible = false;
            this.layoutControlItem223.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem225.Control = this.sp_TwapAdd_SellEndDelay;
            this.layoutControlItem225.Location = new System.Drawing.Point(164, 48);
            this.layoutControlItem225.Name = "layoutControlItem225";
            this.layoutControlItem225.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem225.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem225.TextVisible = false;
            this.layoutControlItem225.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem227.Control = this.lblToolTip8;
            this.layoutControlItem227.Location = new System.Drawing.Point(471, 48);
            this.layoutControlItem227.Name = "layoutControlItem227";
            this.layoutControlItem227.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem227.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem227.TextVisible = false;
            this.layoutControlItem227.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem229.Control = this.labelControl40;
            this.layoutControlItem229.Location = new System.Drawing.Point(455, 48);
            this.layoutControlItem229.Name = "layoutControlItem229";
            this.layoutControlItem229.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem229.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem229.TextVisible = false;
            this.layoutControlItem229.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem80.Control = this.cbe_TwapAddIniterType_Sell;
            this.layoutControlItem80.Location = new System.Drawing.Point(27, 72);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem80.Text = "下单间隔(秒)";
            this.layoutControlItem80.TextSize = new System.Drawing.Size(96, 14);
            layoutControlItem222.Control = this.cke_TwapAdd_SellDelay;
            this.layoutControlItem222.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem222.Name = "layoutControlItem222";
            this.layoutControlItem222.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            this.layoutControlItem222.Size = new System.Drawing.Size(60, 24);
            this.layoutControlItem222.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem222.TextVisible = false;
            layoutControlItem224.Control = this.sp_TwapAdd_SellDelay;
            this.layoutControlItem224.Location = new System.Drawing.Point(224, 96);
            this.layoutControlItem224.Name = "layoutControlItem224";
            this.layoutControlItem224.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem224.Text = "只成分股依次后退";
            this.layoutControlItem224.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem228.Control = this.labelControl30;
            this.layoutControlItem228.Location = new System.Drawing.Point(431, 96);
            this.layoutControlItem228.Name = "layoutControlItem228";
            this.layoutControlItem228.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem228.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem228.TextVisible = false;
            this.layoutControlItem226.Control = this.lblToolTip7;
            this.layoutControlItem226.Location = new System.Drawing.Point(471, 96);
            this.layoutControlItem226.Name = "layoutControlItem226";
            this.layoutControlItem226.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem226.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem226.TextVisible = false;
            this.layoutControlItem248.Control = this.sp_TwapAdd_SellDelayBatch;
            this.layoutControlItem248.Location = new System.Drawing.Point(60, 96);
            this.layoutControlItem248.Name = "layoutControlItem248";
            this.layoutControlItem248.Size = new System.Drawing.Size(164, 24);
            this.layoutControlItem248.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem248.TextVisible = false;
            //
            // btConfirm
            //
            this.btConfirm.Location = new System.Drawing.Point(421, 496);
            this.btConfirm.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btConfirm.Name = "btConfirm";
            this.btConfirm.StyleController = this.layoutControl1;
            this.btConfirm.MaximumSize = new System.Drawing.Size(49, 22);
            this.btConfirm.MinimumSize = new System.Drawing.Size(49, 22);
            this.btConfirm.Size = new System.Drawing.Size(49, 22);
            this.btConfirm.TabIndex = 18;
            this.btConfirm.Text = "确定";
            //
            // cbePostionExcuteType
            //
            this.cbePostionExcuteType.Location = new System.Drawing.Point(90, 12);
            this.cbePostionExcuteType.Margin = new System.Windows.Forms.Padding(2);
            this.cbePostionExcuteType.Name = "cbePostionExcuteType";
            this.cbePostionExcuteType.Properties.Columns = 2;
            this.cbePostionExcuteType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cbePostionExcuteType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "执行仓位"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "目标仓位")});
            this.cbePostionExcuteType.Size = new System.Drawing.Size(413, 22);
            this.cbePostionExcuteType.StyleController = this.layoutControl1;
            this.cbePostionExcuteType.TabIndex = 20;
            this.cbePostionExcuteType.Tag = "44";
            this.cbePostionExcuteType.SelectedIndexChanged += new System.EventHandler(this.cbePostionExcuteType_SelectedIndexChanged_1);
            // 
            // LayoutControlGroup
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.layoutControlItem75,
            this.lc_DirectionTip1,
            this.lc_DirectionTip2,
            this.lc_ExcuteTip1,
            this.lc_ExcuteTip2,
            this.lc_ExcuteTip3,
            this.layoutControlItem95,
            this.lcExcuteVol2,
            this.lcExcuteVol});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(535, 530);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sfTabPanel;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(515, 408);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btConfirm;
            this.layoutControlItem2.Location = new System.Drawing.Point(409, 484);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(53, 26);
            this.layoutControlItem2.Text = "确定";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(25, 484);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(384, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.btnCancle;
            this.layoutControlItem75.Location = new System.Drawing.Point(462, 484);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(53, 26);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // lc_DirectionTip1
            // 
            this.lc_DirectionTip1.Control = this.rg_Direction;
            this.lc_DirectionTip1.Location = new System.Drawing.Point(27, 26);
            this.lc_DirectionTip1.MaxSize = new System.Drawing.Size(0, 26);
            this.lc_DirectionTip1.MinSize = new System.Drawing.Size(113, 26);
            this.lc_DirectionTip1.Name = "lc_DirectionTip1";
            this.lc_DirectionTip1.Size = new System.Drawing.Size(488, 26);
            this.lc_DirectionTip1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_DirectionTip1.Text = "委托方向";
            this.lc_DirectionTip1.TextSize = new System.Drawing.Size(48, 14);
            this.lc_DirectionTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_DirectionTip2
            // 
            this.lc_DirectionTip2.Control = this.ck_Direction;
            this.lc_DirectionTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_DirectionTip2.Location = new System.Drawing.Point(0, 26);
            this.lc_DirectionTip2.Name = "lc_DirectionTip2";
            this.lc_DirectionTip2.Size = new System.Drawing.Size(27, 26);
            this.lc_DirectionTip2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_DirectionTip2.TextVisible = false;
            this.lc_DirectionTip2.TrimClientAreaToControl = false;
            this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_ExcuteTip1
            // 
            this.lc_ExcuteTip1.Control = this.cbePostionExcuteType;
            this.lc_ExcuteTip1.CustomizationFormText = "委托方向";
            this.lc_ExcuteTip1.Location = new System.Drawing.Point(27, 0);
            this.lc_ExcuteTip1.MaxSize = new System.Drawing.Size(0, 26);
            this.lc_ExcuteTip1.MinSize = new System.Drawing.Size(113, 26);
            this.lc_ExcuteTip1.Name = "lc_ExcuteTip1";
            this.lc_ExcuteTip1.Size = new System.Drawing.Size(468, 26);
            this.lc_ExcuteTip1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_ExcuteTip1.Text = "仓位类型";
            this.lc_ExcuteTip1.TextSize = new System.Drawing.Size(48, 14);
            this.lc_ExcuteTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_ExcuteTip2
            // 
            this.lc_ExcuteTip2.Control = this.ckPostionExcuteType;
            this.lc_ExcuteTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_ExcuteTip2.Location = new System.Drawing.Point(0, 0);
            this.lc_ExcuteTip2.Name = "lc_ExcuteTip2";
            this.lc_ExcuteTip2.Size = new System.Drawing.Size(27, 26);
            this.lc_ExcuteTip2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_ExcuteTip2.TextVisible = false;
            this.lc_ExcuteTip2.TrimClientAreaToControl = false;
            this.lc_ExcuteTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_ExcuteTip3
            // 
            this.lc_ExcuteTip3.Control = this.labelControl1;
            this.lc_ExcuteTip3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_ExcuteTip3.Location = new System.Drawing.Point(495, 0);
            this.lc_ExcuteTip3.Name = "lc_ExcuteTip3";
            this.lc_ExcuteTip3.Size = new System.Drawing.Size(20, 26);
            this.lc_ExcuteTip3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_ExcuteTip3.TextVisible = false;
            this.lc_ExcuteTip3.TrimClientAreaToControl = false;
            this.lc_ExcuteTip3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.lblLink;
            this.layoutControlItem95.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem95.Location = new System.Drawing.Point(0, 484);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(25, 26);
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextVisible = false;
            this.layoutControlItem95.TrimClientAreaToControl = false;
            // 
            // lcExcuteVol2
            // 
            this.lcExcuteVol2.Control = this.spExcuteVol;
            this.lcExcuteVol2.Location = new System.Drawing.Point(27, 52);
            this.lcExcuteVol2.Name = "lcExcuteVol2";
            this.lcExcuteVol2.Size = new System.Drawing.Size(488, 24);
            this.lcExcuteVol2.Text = "委托数量";
            this.lcExcuteVol2.TextSize = new System.Drawing.Size(48, 14);
            this.lcExcuteVol2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcExcuteVol
            // 
            this.lcExcuteVol.Control = this.ck_ExcuteVol;
            this.lcExcuteVol.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcExcuteVol.Location = new System.Drawing.Point(0, 52);
            this.lcExcuteVol.Name = "lcExcuteVol";
            this.lcExcuteVol.Size = new System.Drawing.Size(27, 24);
            this.lcExcuteVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcExcuteVol.TextVisible = false;
            this.lcExcuteVol.TrimClientAreaToControl = false;
            this.lcExcuteVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // sp_VwapAdd_DelayBatch
            // 
            this.sp_VwapAdd_DelayBatch.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.sp_VwapAdd_DelayBatch.Location = new System.Drawing.Point(72, 108);
            this.sp_VwapAdd_DelayBatch.Name = "sp_VwapAdd_DelayBatch";
            this.sp_VwapAdd_DelayBatch.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_VwapAdd_DelayBatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_VwapAdd_DelayBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_VwapAdd_DelayBatch.Properties.IsFloatValue = false;
            this.sp_VwapAdd_DelayBatch.Properties.Mask.EditMask = "N00";
            this.sp_VwapAdd_DelayBatch.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.sp_VwapAdd_DelayBatch.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_VwapAdd_DelayBatch.Size = new System.Drawing.Size(155, 20);
            this.sp_VwapAdd_DelayBatch.StyleController = this.lytVWAP;
            this.sp_VwapAdd_DelayBatch.TabIndex = 62;
            // 
            // layoutControlItem249
            // 
            this.layoutControlItem249.Control = this.sp_VwapAdd_DelayBatch;
            this.layoutControlItem249.Location = new System.Drawing.Point(60, 96);
            this.layoutControlItem249.Name = "layoutControlItem249";
            this.layoutControlItem249.Size = new System.Drawing.Size(159, 24);
            this.layoutControlItem249.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem249.TextVisible = false;
            // 
            // sp_VwapAdd_SellDelayBatch
            // 
            this.sp_VwapAdd_SellDelayBatch.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.sp_VwapAdd_SellDelayBatch.Location = new System.Drawing.Point(72, 108);
            this.sp_VwapAdd_SellDelayBatch.Name = "sp_VwapAdd_SellDelayBatch";
            this.sp_VwapAdd_SellDelayBatch.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_VwapAdd_SellDelayBatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_VwapAdd_SellDelayBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_VwapAdd_SellDelayBatch.Properties.IsFloatValue = false;
            this.sp_VwapAdd_SellDelayBatch.Properties.Mask.EditMask = "N00";
            this.sp_VwapAdd_SellDelayBatch.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.sp_VwapAdd_SellDelayBatch.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_VwapAdd_SellDelayBatch.Size = new System.Drawing.Size(133, 20);
            this.sp_VwapAdd_SellDelayBatch.StyleController = this.layoutControl11;
            this.sp_VwapAdd_SellDelayBatch.TabIndex = 58;
            // 
            // layoutControlItem250
            // 
            this.layoutControlItem250.Control = this.sp_VwapAdd_SellDelayBatch;
            this.layoutControlItem250.Location = new System.Drawing.Point(60, 96);
            this.layoutControlItem250.Name = "layoutControlItem250";
            this.layoutControlItem250.Size = new System.Drawing.Size(137, 24);
            this.layoutControlItem250.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem250.TextVisible = false;
            // 
            // BTRStrategySettingFormEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 530);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BTRStrategySettingFormEx";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "篮子参数设置";

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_ExcuteVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spExcuteVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPostionExcuteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Direction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Direction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfTabPanel)).EndInit();
            this.sfTabPanel.ResumeLayout(false);
            this.tpovPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnpPovBuyCfg.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem120)).EndInit();
            this.tnpPovSellCfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Inter_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Radio_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Depth_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVFreq_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVRatio_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTPOVDepth_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTPOVRatio_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem157)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tabPane4)).EndInit();
            this.tabPane4.ResumeLayout(false);
            this.tnpVWAPBuyCfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytVWAP)).EndInit();
            this.lytVWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_VWAP_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_VWAP_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_VwapIniterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_VwapAdd_EndDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_VwapAdd_Delay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_VwapAdd_EndDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_VwapAdd_Delay.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lci_VwapIniterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcVwapTryErroTypeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPRadioTypePencet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioTypeCheckedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem135)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem153)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem156)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem231)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem233)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem235)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem237)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem230)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem232)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem236)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem234)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VWAP_CheckMinVol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VWAP_CheckMinVol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VWAP_CheckMinVol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VWAP_CheckMinVol4)).EndInit();
            this.tnpVWAPSellCfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbe_VwapIniterType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_VwapAdd_SellEndDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_VwapAdd_SellDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_VwapAdd_SellEndDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_VwapAdd_SellDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_PriceFloatTick_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapTryErroType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_ErrNum_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_VolumeType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_PriceType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_EndTime_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_EndDate_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_Inter_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_BeginTime_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_BeginDate_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd_Sell.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart_Sell.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPEnd_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPStart_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPFreq_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPPriceType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPVolumeType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPErroNum_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapRadioType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPRatio_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem143)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VwapIniterType_Sell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem145)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem146)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem147)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem148)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem149)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem151)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem152)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcVwapTryErroTypeTip_Sell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem154)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem155)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioType_Sell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloat_Sell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPRadioTypePencet_Sell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioTypeCheckedit_Sell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem160)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem161)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem162)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem163)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem175)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem176)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem178)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem239)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem241)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem243)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem245)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem124)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem238)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem240)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem244)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem242)).EndInit();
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
            this.TWAPPLUSPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPPLUS_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPPLUS_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPPLUS_BeiginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPPLUSStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPPLUSEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPPLUSFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            this.TWAPNPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane2)).EndInit();
            this.tabPane2.ResumeLayout(false);
            this.tnpTWAPBuyCfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sp_Twap_DelayBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TWAP_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TWAP_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TwapIntetTimtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_Twap_EndDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_Twap_EndDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_Twap_Delay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_Twap_Delay.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lci_TwapIntetTimtType)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem119)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem202)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem203)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem204)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem205)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem246)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem198)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem199)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem201)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TWAP_CheckMinVol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TWAP_CheckMinVol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TWAP_CheckMinVol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TWAP_CheckMinVol4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.tnpTWAPSellCfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sp_Twap_SellDelayBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TWAPSell_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPSell_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TWAPSell_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TwapIntetTimtType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_Twap_SellEndDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_Twap_SellDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_Twap_SellEndDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_Twap_SellDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_PriceFloatTick_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapErroTryType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_ErrNum_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_VolumeType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_PriceType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_Inter_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_EndTime_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_BeginTime_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVolumeType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapPriceType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNTWAPStart_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNTWAPEnd_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNTWAPFreq_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPErroNum_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapRadioType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPRatio_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TwapIntetTimtType_Sell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTwapErroTryTypeTip_Sell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPRadioType_Sell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciDFloat_Sell)).EndInit();
        }
    }
}
