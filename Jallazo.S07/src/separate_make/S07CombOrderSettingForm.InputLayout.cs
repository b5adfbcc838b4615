/*
 * Sets positions, sizes, captions, value ranges, hidden rows and binding-source types for an
 * order-entry panel, and wires change handlers for the volume, direction, basket and basket-policy
 * editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using DevExpress.Utils;
using Jallazo.SharedControls;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Every control and layout item used here must already be constructed, because this method
        /// only sets their properties.
        /// </summary>
        private void InitializeComponentPart10()
        {
            this.layoutControlItem132.TextSize = new System.Drawing.Size(96, 14);

            this.layoutControlItem133.Control = this.labelControl45;
            this.layoutControlItem133.CustomizationFormText = "layoutControlItem113";
            this.layoutControlItem133.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem133.Size = new System.Drawing.Size(325, 18);
            this.layoutControlItem133.Text = "layoutControlItem113";
            this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem133.TextVisible = false;

            this.layoutControlItem137.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem137.CustomizationFormText = "   暂停后运行";
            this.layoutControlItem137.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem137.Name = "layoutControlItem137";
            this.layoutControlItem137.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem137.Size = new System.Drawing.Size(303, 24);
            this.layoutControlItem137.Text = "   暂停后运行";
            this.layoutControlItem137.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem138.Control = this.labelControl49;
            this.layoutControlItem138.CustomizationFormText = "layoutControlItem85";
            this.layoutControlItem138.Location = new System.Drawing.Point(303, 384);
            this.layoutControlItem138.Name = "layoutControlItem138";
            this.layoutControlItem138.Size = new System.Drawing.Size(22, 24);
            this.layoutControlItem138.Text = "layoutControlItem85";
            this.layoutControlItem138.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem138.TextVisible = false;

            this.layoutControlItem139.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem139.CustomizationFormText = "   尾单处理";
            this.layoutControlItem139.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem139.Name = "layoutControlItem139";
            this.layoutControlItem139.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem139.Size = new System.Drawing.Size(303, 24);
            this.layoutControlItem139.Text = "   尾单处理";
            this.layoutControlItem139.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem140.Control = this.labelControl47;
            this.layoutControlItem140.CustomizationFormText = "layoutControlItem88";
            this.layoutControlItem140.Location = new System.Drawing.Point(303, 408);
            this.layoutControlItem140.Name = "layoutControlItem140";
            this.layoutControlItem140.Size = new System.Drawing.Size(22, 24);
            this.layoutControlItem140.Text = "layoutControlItem88";
            this.layoutControlItem140.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem140.TextVisible = false;


            this.layoutControlItem141.Control = this.lblTWAPAddss;
            this.layoutControlItem141.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem141.Location = new System.Drawing.Point(0, 366);
            this.layoutControlItem141.Name = "layoutControlItem141";
            this.layoutControlItem141.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem141.Size = new System.Drawing.Size(325, 18);
            this.layoutControlItem141.Text = "layoutControlItem118";
            this.layoutControlItem141.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem141.TextVisible = false;

            this.layoutControlItem142.Control = this.PlaceTWAPAddCancleBtn;
            this.layoutControlItem142.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem142.Location = new System.Drawing.Point(271, 442);
            this.layoutControlItem142.Name = "layoutControlItem142";
            this.layoutControlItem142.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem142.Text = "layoutControlItem31";
            this.layoutControlItem142.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem142.TextVisible = false;

            this.layoutControlItem143.Control = this.PlaceTWAPAddOrderBtn;
            this.layoutControlItem143.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem143.Location = new System.Drawing.Point(217, 442);
            this.layoutControlItem143.Name = "layoutControlItem143";
            this.layoutControlItem143.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem143.Text = "layoutControlItem11";
            this.layoutControlItem143.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem143.TextVisible = false;

            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem8.Location = new System.Drawing.Point(110, 442);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(33, 26);
            this.emptySpaceItem8.Text = "emptySpaceItem4";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem144.Control = this.labelControl52;
            this.layoutControlItem144.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem144.CustomizationFormText = "layoutControlItem77";
            this.layoutControlItem144.Location = new System.Drawing.Point(0, 442);
            this.layoutControlItem144.Name = "layoutControlItem144";
            this.layoutControlItem144.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem144.Text = "layoutControlItem77";
            this.layoutControlItem144.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem144.TextVisible = false;
            this.layoutControlItem144.TrimClientAreaToControl = false;

            this.layoutControlItem145.Control = this.btn_TWAPAddDefault;
            this.layoutControlItem145.CustomizationFormText = "layoutControlItem92";
            this.layoutControlItem145.Location = new System.Drawing.Point(143, 442);
            this.layoutControlItem145.Name = "layoutControlItem145";
            this.layoutControlItem145.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem145.Text = "layoutControlItem92";
            this.layoutControlItem145.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem145.TextVisible = false;

            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem21";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 432);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(325, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem21";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);


            this.layoutControlItem149.Control = this.labelControl57;
            this.layoutControlItem149.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem149.Name = "layoutControlItem149";
            this.layoutControlItem149.Size = new System.Drawing.Size(325, 6);
            this.layoutControlItem149.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem149.TextVisible = false;
            this.layoutControlItem134.Control = this.labelControl58;
            this.layoutControlItem134.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem134.Name = "layoutControlItem134";
            this.layoutControlItem134.Size = new System.Drawing.Size(325, 6);
            this.layoutControlItem134.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem134.TextVisible = false;
            this.layoutControlItem135.Control = this.labelControl59;
            this.layoutControlItem135.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem135.Name = "layoutControlItem135";
            this.layoutControlItem135.Size = new System.Drawing.Size(325, 6);
            this.layoutControlItem135.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem135.TextVisible = false;

            this.layoutControlItem152.Control = this.cbeTwapAddInterTime;
            this.layoutControlItem152.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem152.Name = "layoutControlItem152";
            this.layoutControlItem152.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem152.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem152.Text = "下单间隔";
            this.layoutControlItem152.TextSize = new System.Drawing.Size(96, 14);



            this.LciTwapAdd_UP2.Control = this.lcTWAPAddPriceLmtUp;
            this.LciTwapAdd_UP2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTwapAdd_UP2.Location = new System.Drawing.Point(292, 216);
            this.LciTwapAdd_UP2.Name = "LciTwapAdd_UP2";
            this.LciTwapAdd_UP2.Size = new System.Drawing.Size(16, 24);
            this.LciTwapAdd_UP2.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAdd_UP2.TextVisible = false;
            this.LciTwapAdd_UP2.TrimClientAreaToControl = false;

            this.LicTwapAdd_Down2.Control = this.lcTWAPAddPriceLmtDW;
            this.LicTwapAdd_Down2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LicTwapAdd_Down2.Location = new System.Drawing.Point(292, 240);
            this.LicTwapAdd_Down2.Name = "LicTwapAdd_Down2";
            this.LicTwapAdd_Down2.Size = new System.Drawing.Size(16, 24);
            this.LicTwapAdd_Down2.TextSize = new System.Drawing.Size(0, 0);
            this.LicTwapAdd_Down2.TextVisible = false;
            this.LicTwapAdd_Down2.TrimClientAreaToControl = false;

            this.lc_TwapAdd_EndDelay1.Control = this.ck_TwapAdd_EndDelay;
            this.lc_TwapAdd_EndDelay1.Location = new System.Drawing.Point(0, 48);
            this.lc_TwapAdd_EndDelay1.Name = "lc_TwapAdd_EndDelay1";
            this.lc_TwapAdd_EndDelay1.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            this.lc_TwapAdd_EndDelay1.Size = new System.Drawing.Size(179, 24);
            this.lc_TwapAdd_EndDelay1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_TwapAdd_EndDelay1.TextVisible = false;
            this.lc_TwapAdd_EndDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_TwapAdd_EndDelay2.Control = this.sp_TwapAdd_EndDelay;
            this.lc_TwapAdd_EndDelay2.Location = new System.Drawing.Point(179, 48);
            this.lc_TwapAdd_EndDelay2.Name = "lc_TwapAdd_EndDelay2";
            this.lc_TwapAdd_EndDelay2.Size = new System.Drawing.Size(110, 24);
            this.lc_TwapAdd_EndDelay2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_TwapAdd_EndDelay2.TextVisible = false;
            this.lc_TwapAdd_EndDelay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_TwapAdd_EndDelay3.Control = this.labelControl64;
            this.lc_TwapAdd_EndDelay3.Location = new System.Drawing.Point(289, 48);
            this.lc_TwapAdd_EndDelay3.Name = "lc_TwapAdd_EndDelay3";
            this.lc_TwapAdd_EndDelay3.Size = new System.Drawing.Size(16, 24);
            this.lc_TwapAdd_EndDelay3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_TwapAdd_EndDelay3.TextVisible = false;
            this.lc_TwapAdd_EndDelay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_TwapAdd_EndDelay4.Control = this.lbl_TwapAdd_EndDelay;
            this.lc_TwapAdd_EndDelay4.Location = new System.Drawing.Point(305, 48);
            this.lc_TwapAdd_EndDelay4.Name = "lc_TwapAdd_EndDelay4";
            this.lc_TwapAdd_EndDelay4.Size = new System.Drawing.Size(20, 24);
            this.lc_TwapAdd_EndDelay4.TextSize = new System.Drawing.Size(0, 0);
            this.lc_TwapAdd_EndDelay4.TextVisible = false;
            this.lc_TwapAdd_EndDelay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.lc_TwapAdd_Delay1.Control = this.ck_TwapAdd_Delay;
            this.lc_TwapAdd_Delay1.Location = new System.Drawing.Point(0, 96);
            this.lc_TwapAdd_Delay1.Name = "lc_TwapAdd_Delay1";
            this.lc_TwapAdd_Delay1.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            this.lc_TwapAdd_Delay1.Size = new System.Drawing.Size(58, 24);
            this.lc_TwapAdd_Delay1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_TwapAdd_Delay1.TextVisible = false;
            this.lc_TwapAdd_Delay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_TwapAdd_Delay2.Control = this.sp_TwapAdd_Delay;
            this.lc_TwapAdd_Delay2.Location = new System.Drawing.Point(112, 96);
            this.lc_TwapAdd_Delay2.Name = "lc_TwapAdd_Delay2";
            this.lc_TwapAdd_Delay2.Size = new System.Drawing.Size(153, 24);
            this.lc_TwapAdd_Delay2.Text = "只成分股依次后退";
            this.lc_TwapAdd_Delay2.TextSize = new System.Drawing.Size(96, 14);
            this.lc_TwapAdd_Delay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_TwapAdd_Delay3.Control = this.labelControl62;
            this.lc_TwapAdd_Delay3.Location = new System.Drawing.Point(265, 96);
            this.lc_TwapAdd_Delay3.Name = "lc_TwapAdd_Delay3";
            this.lc_TwapAdd_Delay3.Size = new System.Drawing.Size(40, 24);
            this.lc_TwapAdd_Delay3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_TwapAdd_Delay3.TextVisible = false;
            this.lc_TwapAdd_Delay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_TwapAdd_Delay4.Control = this.lbl_TwapAdd_Delay;
            this.lc_TwapAdd_Delay4.Location = new System.Drawing.Point(305, 96);
            this.lc_TwapAdd_Delay4.Name = "lc_TwapAdd_Delay4";
            this.lc_TwapAdd_Delay4.Size = new System.Drawing.Size(20, 24);
            this.lc_TwapAdd_Delay4.TextSize = new System.Drawing.Size(0, 0);
            this.lc_TwapAdd_Delay4.TextVisible = false;
            this.lc_TwapAdd_Delay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            this.cmbShareHolder.Location = new System.Drawing.Point(63, 36);
            this.cmbShareHolder.Name = "cmbShareHolder";
            this.cmbShareHolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbShareHolder.Size = new System.Drawing.Size(286, 20);
            this.cmbShareHolder.StyleController = this.layoutControl9;
            this.cmbShareHolder.TabIndex = 13;
            this.cmbShareHolder.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbShareHolder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbShareHolder.Properties.Appearance.Font = new Font("宋体", 12f);



            this.layoutControl9.Controls.Add(this.btnManage);
            this.layoutControl9.Controls.Add(this.labelControl1);
            this.layoutControl9.Controls.Add(this.sfTabPanel);
            this.layoutControl9.Controls.Add(this.cmbInvestors);
            this.layoutControl9.Controls.Add(this.lblKePing);
            this.layoutControl9.Controls.Add(this.lbl_MaxOrder);
            this.layoutControl9.Controls.Add(this.lueSecurity);
            this.layoutControl9.Controls.Add(this.cmbShareHolder);
            this.layoutControl9.Controls.Add(this.spinVolume);
            this.layoutControl9.Controls.Add(this.rdDirection);
            this.layoutControl9.Controls.Add(this.seBasketVolume);
            this.layoutControl9.Controls.Add(this.cbeBasketOrderPolicy);
            this.layoutControl9.Controls.Add(this.seRadio);
            this.layoutControl9.Controls.Add(this.cbeBaskets);

            this.layoutControl7.Controls.Add(this.cbeNode);


            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup13;
            this.layoutControl9.Size = new System.Drawing.Size(361, 610);
            this.layoutControl9.TabIndex = 3;
            this.layoutControl9.Text = "layoutControl9";


            this.btnManage.Location = new System.Drawing.Point(299, 78);
            this.btnManage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnManage.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnManage.MinimumSize = new System.Drawing.Size(50, 0);
            this.btnManage.Name = "btnManage";
            this.btnManage.Size = new System.Drawing.Size(50, 22);
            this.btnManage.StyleController = this.layoutControl9;
            this.btnManage.TabIndex = 16;
            this.btnManage.Text = "管理";


            this.labelControl1.Location = new System.Drawing.Point(337, 180);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.StyleController = this.layoutControl9;
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "%";

            this.cmbInvestors.Location = new System.Drawing.Point(63, 12);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Size = new System.Drawing.Size(286, 20);
            this.cmbInvestors.StyleController = this.layoutControl9;
            this.cmbInvestors.TabIndex = 12;

            this.lblKePing.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblKePing.Location = new System.Drawing.Point(182, 223);
            this.lblKePing.Name = "lblKePing";
            this.lblKePing.Size = new System.Drawing.Size(167, 15);
            this.lblKePing.StyleController = this.layoutControl9;
            this.lblKePing.TabIndex = 9;
            this.lblKePing.Text = "最大可卖:";

            //
            // lbl_MaxOrder
            // 
            this.lbl_MaxOrder.Location = new System.Drawing.Point(12, 223);
            this.lbl_MaxOrder.MinimumSize = new System.Drawing.Size(168, 0);
            this.lbl_MaxOrder.Name = "lbl_MaxOrder";
            this.lbl_MaxOrder.Size = new System.Drawing.Size(168, 15);
            this.lbl_MaxOrder.StyleController = this.layoutControl9;
            this.lbl_MaxOrder.TabIndex = 10;
            this.lbl_MaxOrder.Text = "最大可买:";
            //
            // cbeNode
            // 
            this.cbeNode.Location = new System.Drawing.Point(70, 85);
            this.cbeNode.Name = "cbeNode";
            this.cbeNode.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeNode.Size = new System.Drawing.Size(219, 22);
            this.cbeNode.StyleController = this.layoutControl7;
            this.cbeNode.TabIndex = 100;

            //
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(63, 60);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(286, 14);
            this.lueSecurity.TabIndex = 14;
            //
            // spinVolume
            // 
            this.spinVolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinVolume.Location = new System.Drawing.Point(63, 201);
            this.spinVolume.Name = "spinVolume";
            this.spinVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.spinVolume.Properties.Appearance.Options.UseFont = true;
            this.spinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVolume.Properties.IsFloatValue = false;
            this.spinVolume.Properties.Mask.EditMask = "N0";
            this.spinVolume.Size = new System.Drawing.Size(286, 20);
            this.spinVolume.StyleController = this.layoutControl9;
            this.spinVolume.TabIndex = 8;
            this.spinVolume.EditValueChanged += new System.EventHandler(this.spinVolume_EditValueChanged);
            //
            // rdDirection
            // 
            this.rdDirection.Location = new System.Drawing.Point(63, 104);
            this.rdDirection.Name = "rdDirection";
            this.rdDirection.Properties.Columns = 3;
            this.rdDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入")});
            this.rdDirection.Size = new System.Drawing.Size(286, 21);
            this.rdDirection.StyleController = this.layoutControl9;
            this.rdDirection.TabIndex = 7;
            this.rdDirection.SelectedIndexChanged += new System.EventHandler(this.rdDirection_SelectedIndexChanged);
            //
            // seBasketVolume
            // 
            this.seBasketVolume.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBasketVolume.EnterMoveNextControl = true;
            this.seBasketVolume.Location = new System.Drawing.Point(63, 153);
            this.seBasketVolume.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seBasketVolume.Name = "seBasketVolume";
            this.seBasketVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seBasketVolume.Properties.Appearance.Options.UseFont = true;
            this.seBasketVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.seBasketVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBasketVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBasketVolume.Properties.IsFloatValue = false;
            this.seBasketVolume.Properties.Mask.EditMask = "N00";
            this.seBasketVolume.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.seBasketVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBasketVolume.Size = new System.Drawing.Size(286, 20);
            this.seBasketVolume.StyleController = this.layoutControl9;
            this.seBasketVolume.TabIndex = 7;
            //
            // cbeBasketOrderPolicy
            // 
            this.cbeBasketOrderPolicy.EditValue = "篮子委托份数";
            this.cbeBasketOrderPolicy.EnterMoveNextControl = true;
            this.cbeBasketOrderPolicy.Location = new System.Drawing.Point(63, 129);
            this.cbeBasketOrderPolicy.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeBasketOrderPolicy.Name = "cbeBasketOrderPolicy";
            this.cbeBasketOrderPolicy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseFont = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBasketOrderPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBasketOrderPolicy.Properties.Items.AddRange(new object[] {
            "篮子委托份数",
            "每股委托数量"});
            this.cbeBasketOrderPolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBasketOrderPolicy.Size = new System.Drawing.Size(286, 20);
            this.cbeBasketOrderPolicy.StyleController = this.layoutControl9;
            this.cbeBasketOrderPolicy.TabIndex = 6;
            this.cbeBasketOrderPolicy.SelectedIndexChanged += new System.EventHandler(this.cbeBasketOrderPolicy_SelectedIndexChanged);
            // 
            // seRadio
            // 
            this.seRadio.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.seRadio.EnterMoveNextControl = true;
            this.seRadio.Location = new System.Drawing.Point(63, 177);
            this.seRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seRadio.Name = "seRadio";
            this.seRadio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seRadio.Properties.Appearance.Options.UseFont = true;
            this.seRadio.Properties.Appearance.Options.UseTextOptions = true;
            this.seRadio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seRadio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seRadio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seRadio.Properties.IsFloatValue = false;
            this.seRadio.Properties.Mask.EditMask = "N00";
            this.seRadio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seRadio.Size = new System.Drawing.Size(270, 20);
            this.seRadio.StyleController = this.layoutControl9;
            this.seRadio.TabIndex = 8;
            //
            // cbeBaskets
            // 
            this.cbeBaskets.EnterMoveNextControl = true;
            this.cbeBaskets.Location = new System.Drawing.Point(63, 78);
            this.cbeBaskets.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeBaskets.Name = "cbeBaskets";
            this.cbeBaskets.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbeBaskets.Properties.Appearance.Options.UseFont = true;
            this.cbeBaskets.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBaskets.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBaskets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBaskets.Size = new System.Drawing.Size(232, 20);
            this.cbeBaskets.StyleController = this.layoutControl9;
            this.cbeBaskets.TabIndex = 2;
            this.cbeBaskets.SelectedIndexChanged += new EventHandler(this.cbeBaskets_SelectedIndexChanged);
            //
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciMultiInvestor, this.lciMultiShareholder, lcSecity, layoutControlItem4, lcOrderVolume, lcMinVol, lcMaxVol, layoutControlItem146, lcOrderType, lciBasketVol, lciRatio, lciRatio2, lcBasket, lblManage, lciNode });
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(361, 610);
            this.layoutControlGroup13.TextVisible = false;
            //
            // lciMultiInvestor
            // 
            this.lciMultiInvestor.Control = this.cmbInvestors;
            this.lciMultiInvestor.Location = new System.Drawing.Point(0, 0);
            this.lciMultiInvestor.Name = "layoutControlItem41";
            this.lciMultiInvestor.Size = new System.Drawing.Size(341, 24);
            this.lciMultiInvestor.Text = "客户号";
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(48, 14);
            //
            // lcSecity
            // 
            this.lcSecity.Control = this.lueSecurity;
            this.lcSecity.Location = new System.Drawing.Point(0, 24);
            this.lcSecity.MaxSize = new System.Drawing.Size(0, 24);
            this.lcSecity.MinSize = new System.Drawing.Size(129, 24);
            this.lcSecity.Name = "lcSecity";
            this.lcSecity.Size = new System.Drawing.Size(341, 24);
            this.lcSecity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcSecity.Text = "股票代码";
            this.lcSecity.TextSize = new System.Drawing.Size(48, 14);
            //
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.cmbShareHolder;
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 42);
            this.lciMultiShareholder.Name = "layoutControlItem44";
            this.lciMultiShareholder.Size = new System.Drawing.Size(341, 24);
            this.lciMultiShareholder.Text = "股东代码";
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(48, 14);
            //
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rdDirection;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(114, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(341, 25);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "委托方向";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            //
            // lcOrderVolume
            // 
            this.lcOrderVolume.Control = this.spinVolume;
            this.lcOrderVolume.Location = new System.Drawing.Point(0, 189);
            this.lcOrderVolume.MaxSize = new System.Drawing.Size(0, 22);
            this.lcOrderVolume.MinSize = new System.Drawing.Size(114, 22);
            this.lcOrderVolume.Name = "lcOrderVolume";
            this.lcOrderVolume.Size = new System.Drawing.Size(341, 22);
            this.lcOrderVolume.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcOrderVolume.Text = "委托数量";
            this.lcOrderVolume.TextSize = new System.Drawing.Size(48, 14);
            //
            // lcMinVol
            // 
            this.lcMinVol.Control = this.lbl_MaxOrder;
            this.lcMinVol.Location = new System.Drawing.Point(0, 211);
            this.lcMinVol.MaxSize = new System.Drawing.Size(0, 19);
            this.lcMinVol.MinSize = new System.Drawing.Size(60, 19);
            this.lcMinVol.Name = "lcMinVol";
            this.lcMinVol.Size = new System.Drawing.Size(170, 19);
            this.lcMinVol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcMinVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcMinVol.TextVisible = false;
            //
            // lcMaxVol
            // 
            this.lcMaxVol.Control = this.lblKePing;
            this.lcMaxVol.Location = new System.Drawing.Point(170, 211);
            this.lcMaxVol.MinSize = new System.Drawing.Size(16, 17);
            this.lcMaxVol.Name = "lcMaxVol";
            this.lcMaxVol.Size = new System.Drawing.Size(171, 19);
            this.lcMaxVol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcMaxVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcMaxVol.TextVisible = false;

            this.lciNode.Control = this.cbeNode;
            this.lciNode.Location = new System.Drawing.Point(0, 228);
            this.lciNode.Name = "lciNode";
            this.lciNode.Size = new System.Drawing.Size(341, 24);
            this.lciNode.Text = "节点";
            this.lciNode.TextSize = new System.Drawing.Size(36, 14);
            this.lciNode.TextToControlDistance = 5;
            this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            //
            // layoutControlItem146
            // 
            this.layoutControlItem146.Control = this.sfTabPanel;
            this.layoutControlItem146.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItem146.Name = "layoutControlItem146";
            this.layoutControlItem146.Size = new System.Drawing.Size(341, 360);
            this.layoutControlItem146.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem146.TextVisible = false;
            //
            // lcOrderType
            // 
            this.lcOrderType.Control = this.cbeBasketOrderPolicy;
            this.lcOrderType.CustomizationFormText = "下单类型";
            this.lcOrderType.Location = new System.Drawing.Point(0, 117);
            this.lcOrderType.Name = "lcOrderType";
            this.lcOrderType.Size = new System.Drawing.Size(341, 24);
            this.lcOrderType.Text = "数量类型";
            this.lcOrderType.TextSize = new System.Drawing.Size(48, 14);
            //
            // lciBasketVol
            // 
            this.lciBasketVol.Control = this.seBasketVolume;
            this.lciBasketVol.CustomizationFormText = "篮子份数";
            this.lciBasketVol.Location = new System.Drawing.Point(0, 141);
            this.lciBasketVol.Name = "lciBasketVol";
            this.lciBasketVol.Size = new System.Drawing.Size(341, 24);
            this.lciBasketVol.Text = "篮子份数";
            this.lciBasketVol.TextSize = new System.Drawing.Size(48, 14);
            //
            // lciRatio
            // 
            this.lciRatio.Control = this.seRadio;
            this.lciRatio.CustomizationFormText = "比例";
            this.lciRatio.Location = new System.Drawing.Point(0, 165);
            this.lciRatio.Name = "lciRatio";
            this.lciRatio.Size = new System.Drawing.Size(325, 24);
            this.lciRatio.Text = "比例";
            this.lciRatio.TextSize = new System.Drawing.Size(48, 14);
            this.lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lciRatio2
            // 
            this.lciRatio2.Control = this.labelControl1;
            this.lciRatio2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciRatio2.Location = new System.Drawing.Point(325, 165);
            this.lciRatio2.Name = "lciRatio2";
            this.lciRatio2.Size = new System.Drawing.Size(16, 24);
            this.lciRatio2.TextSize = new System.Drawing.Size(0, 0);
            this.lciRatio2.TextVisible = false;
            this.lciRatio2.TrimClientAreaToControl = false;
            this.lciRatio2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lcBasket
            // 
            this.lcBasket.Control = this.cbeBaskets;
            this.lcBasket.CustomizationFormText = "篮子名称";
            this.lcBasket.Location = new System.Drawing.Point(0, 66);
            this.lcBasket.Name = "lcBasket";
            this.lcBasket.Size = new System.Drawing.Size(287, 26);
            this.lcBasket.Text = "篮子名称";
            this.lcBasket.TextSize = new System.Drawing.Size(48, 14);
            this.lcBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lblManage
            // 
            this.lblManage.Control = this.btnManage;
            this.lblManage.Location = new System.Drawing.Point(287, 66);
            this.lblManage.Name = "lblManage";
            this.lblManage.Size = new System.Drawing.Size(54, 26);
            this.lblManage.TextSize = new System.Drawing.Size(0, 0);
            this.lblManage.TextVisible = false;
            this.lblManage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.openFileDialog1.FileName = "openFileDialog1";
            this.comboBoxEdit2.Location = new System.Drawing.Point(60, 145);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Size = new System.Drawing.Size(397, 20);
            this.comboBoxEdit2.TabIndex = 11;
            this.layoutControlItem42.Control = this.comboBoxEdit2;
            this.layoutControlItem42.CustomizationFormText = "客户号";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(114, 34);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(449, 34);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "客户号";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(60, 18);

            //
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditSecurityData);
            // 
            // gBasketItemDataBindingSource
            // 
            this.gBasketItemDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.GBasketItemData);

            // 
            // BasketItemDataUserBingdingSource
            // 
            this.BasketItemDataUserBingdingSource.DataSource = typeof(Jallazo.Common.MetaData.GBasketItemUserData);

            //
            // appUserGMarketBindingSource
            // 
            this.appUserGMarketBindingSource.DataSource = typeof(Jallazo.Common.MetaData.UserGMarketData);



            this.sp_Vwap_DelayBatch.EditValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.sp_Vwap_DelayBatch.Location = new System.Drawing.Point(70, 108);
            this.sp_Vwap_DelayBatch.Name = "sp_Vwap_DelayBatch";
            this.sp_Vwap_DelayBatch.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Vwap_DelayBatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Vwap_DelayBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Vwap_DelayBatch.Properties.IsFloatValue = false;
            this.sp_Vwap_DelayBatch.Properties.Mask.EditMask = "N00";
            this.sp_Vwap_DelayBatch.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            this.sp_Vwap_DelayBatch.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.sp_Vwap_DelayBatch.Size = new System.Drawing.Size(50, 20);
            this.sp_Vwap_DelayBatch.StyleController = this.lytVWAP;
            this.sp_Vwap_DelayBatch.TabIndex = 73;

            this.lc_Vwap_Delay5.Control = this.sp_Vwap_DelayBatch;
            this.lc_Vwap_Delay5.Location = new System.Drawing.Point(58, 96);
            this.lc_Vwap_Delay5.Name = "lc_Vwap_Delay5";
            this.lc_Vwap_Delay5.Size = new System.Drawing.Size(54, 24);
            this.lc_Vwap_Delay5.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_Delay5.TextVisible = false;
            this.lc_Vwap_Delay5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.sp_Twap_DelayBatch.EditValue = new decimal(new int[] { 50, 0, 0, 0 });
        }
    }
}
