using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    partial class S05CombOrderSettingForm
    {
        private void InitializeComponentPart10()
        {
            this.layoutControl7.TabIndex = 3;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // btnManage
            // 
            this.btnManage.Location = new System.Drawing.Point(355, 82);
            this.btnManage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnManage.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnManage.MinimumSize = new System.Drawing.Size(50, 0);
            this.btnManage.Name = "btnManage";
            this.btnManage.Size = new System.Drawing.Size(50, 22);
            this.btnManage.StyleController = this.layoutControl7;
            this.btnManage.TabIndex = 13;
            this.btnManage.Text = "管理";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(393, 184);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.StyleController = this.layoutControl7;
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "%";
            // 
            // cmbInvestors
            // 
            this.cmbInvestors.Location = new System.Drawing.Point(63, 12);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Size = new System.Drawing.Size(342, 20);
            this.cmbInvestors.StyleController = this.layoutControl7;
            this.cmbInvestors.TabIndex = 0;
            // 
            // lblKePing
            // 
            this.lblKePing.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblKePing.Location = new System.Drawing.Point(198, 231);
            this.lblKePing.Name = "lblKePing";
            this.lblKePing.Size = new System.Drawing.Size(207, 14);
            this.lblKePing.StyleController = this.layoutControl7;
            this.lblKePing.TabIndex = 9;
            this.lblKePing.Text = "最大可卖:";
            // 
            // lbl_MaxOrder
            // 
            this.lbl_MaxOrder.Location = new System.Drawing.Point(12, 231);
            this.lbl_MaxOrder.Name = "lbl_MaxOrder";
            this.lbl_MaxOrder.Size = new System.Drawing.Size(182, 14);
            this.lbl_MaxOrder.StyleController = this.layoutControl7;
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
            // spinVolume
            // 
            this.spinVolume.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinVolume.Location = new System.Drawing.Point(63, 205);
            this.spinVolume.Name = "spinVolume";
            this.spinVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinVolume.Properties.Appearance.Options.UseFont = true;
            this.spinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVolume.Properties.IsFloatValue = false;
            this.spinVolume.Properties.Mask.EditMask = "N0";
            this.spinVolume.Size = new System.Drawing.Size(342, 20);
            this.spinVolume.StyleController = this.layoutControl7;
            this.spinVolume.TabIndex = 4;
            this.spinVolume.EditValueChanged += new System.EventHandler(this.spinVolume_EditValueChanged);
            // 
            // rdDirection
            // 
            this.rdDirection.Location = new System.Drawing.Point(63, 108);
            this.rdDirection.Name = "rdDirection";
            this.rdDirection.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdDirection.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdDirection.Properties.Appearance.Options.UseBackColor = true;
            this.rdDirection.Properties.Appearance.Options.UseFont = true;
            this.rdDirection.Properties.Columns = 2;
            this.rdDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rdDirection.Size = new System.Drawing.Size(342, 21);
            this.rdDirection.StyleController = this.layoutControl7;
            this.rdDirection.TabIndex = 3;
            this.rdDirection.SelectedIndexChanged += new System.EventHandler(this.rdDirection_SelectedIndexChanged);
            // 
            // cbeBaskets
            // 
            this.cbeBaskets.EnterMoveNextControl = true;
            this.cbeBaskets.Location = new System.Drawing.Point(63, 82);
            this.cbeBaskets.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeBaskets.Name = "cbeBaskets";
            this.cbeBaskets.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeBaskets.Properties.Appearance.Options.UseFont = true;
            this.cbeBaskets.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBaskets.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBaskets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBaskets.Size = new System.Drawing.Size(288, 20);
            this.cbeBaskets.StyleController = this.layoutControl7;
            this.cbeBaskets.TabIndex = 2;
            this.cbeBaskets.SelectedIndexChanged += new System.EventHandler(this.cbeBaskets_SelectedIndexChanged);
            // 
            // seBasketVolume
            // 
            this.seBasketVolume.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBasketVolume.EnterMoveNextControl = true;
            this.seBasketVolume.Location = new System.Drawing.Point(63, 157);
            this.seBasketVolume.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seBasketVolume.Name = "seBasketVolume";
            this.seBasketVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.seBasketVolume.Size = new System.Drawing.Size(342, 20);
            this.seBasketVolume.StyleController = this.layoutControl7;
            this.seBasketVolume.TabIndex = 7;
            // 
            // cbeBasketOrderPolicy
            // 
            this.cbeBasketOrderPolicy.EditValue = "篮子委托份数";
            this.cbeBasketOrderPolicy.EnterMoveNextControl = true;
            this.cbeBasketOrderPolicy.Location = new System.Drawing.Point(63, 133);
            this.cbeBasketOrderPolicy.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeBasketOrderPolicy.Name = "cbeBasketOrderPolicy";
            this.cbeBasketOrderPolicy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseFont = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBasketOrderPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBasketOrderPolicy.Properties.Items.AddRange(new object[] {
            "篮子委托份数",
            "每股委托数量"});
            this.cbeBasketOrderPolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBasketOrderPolicy.Size = new System.Drawing.Size(342, 20);
            this.cbeBasketOrderPolicy.StyleController = this.layoutControl7;
            this.cbeBasketOrderPolicy.TabIndex = 6;
            this.cbeBasketOrderPolicy.SelectedIndexChanged += new System.EventHandler(this.cbeBasketOrderPolicy_SelectedIndexChanged);
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(63, 60);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(342, 18);
            this.lueSecurity.TabIndex = 11;
            // 
            // seRadio
            // 
            this.seRadio.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.seRadio.EnterMoveNextControl = true;
            this.seRadio.Location = new System.Drawing.Point(63, 181);
            this.seRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seRadio.Name = "seRadio";
            this.seRadio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.seRadio.Size = new System.Drawing.Size(326, 20);
            this.seRadio.StyleController = this.layoutControl7;
            this.seRadio.TabIndex = 8;
            this.seRadio.EditValueChanged += new System.EventHandler(this.seRadio_EditValueChanged);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.lcOrderVolume,
            this.lcMinVol,
            this.lcMaxVol,
            this.layoutControlItem101,
            this.lcBasket,
            this.lciBasketVol,
            this.lcOrderType,
            this.lcSecity,
            this.lciRatio,
            this.lciRatio2,
            this.lblManage,
            this.lciNode});
            this.layoutControlGroup11.Name = "Root";
            this.layoutControlGroup11.Size = new System.Drawing.Size(417, 625);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cmbInvestors;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(397, 24);
            this.layoutControlItem1.Text = "客户号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmbShareHolder;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(397, 24);
            this.layoutControlItem5.Text = "股东代码";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rdDirection;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(114, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(397, 25);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "买卖方向";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcOrderVolume
            // 
            this.lcOrderVolume.Control = this.spinVolume;
            this.lcOrderVolume.Location = new System.Drawing.Point(0, 193);
            this.lcOrderVolume.MaxSize = new System.Drawing.Size(0, 26);
            this.lcOrderVolume.MinSize = new System.Drawing.Size(1, 26);
            this.lcOrderVolume.Name = "lcOrderVolume";
            this.lcOrderVolume.Size = new System.Drawing.Size(397, 26);
            this.lcOrderVolume.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcOrderVolume.Text = "委托数量";
            this.lcOrderVolume.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcMinVol
            // 
            this.lcMinVol.Control = this.lbl_MaxOrder;
            this.lcMinVol.Location = new System.Drawing.Point(0, 219);
            this.lcMinVol.MaxSize = new System.Drawing.Size(186, 0);
            this.lcMinVol.MinSize = new System.Drawing.Size(186, 17);
            this.lcMinVol.Name = "lcMinVol";
            this.lcMinVol.Size = new System.Drawing.Size(186, 18);
            this.lcMinVol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcMinVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcMinVol.TextVisible = false;
            // 
            // lcMaxVol
            // 
            this.lcMaxVol.Control = this.lblKePing;
            this.lcMaxVol.Location = new System.Drawing.Point(186, 219);
            this.lcMaxVol.Name = "lcMaxVol";
            this.lcMaxVol.Size = new System.Drawing.Size(211, 18);
            this.lcMaxVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcMaxVol.TextVisible = false;
            // 
            // lciNode
            // 
            this.lciNode.Control = this.cbeNode;
            this.lciNode.Location = new System.Drawing.Point(0, 237);
            this.lciNode.Name = "lciNode";
            this.lciNode.Size = new System.Drawing.Size(397, 24);
            this.lciNode.Text = "节点";
            this.lciNode.TextSize = new System.Drawing.Size(36, 14);
            this.lciNode.TextToControlDistance = 5;
            this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.PPLUSStart;
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 261);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(397, 364);
            this.layoutControlItem101.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem101.TextVisible = false;
            // 
            // lcBasket
            // 
            this.lcBasket.Control = this.cbeBaskets;
            this.lcBasket.CustomizationFormText = "篮子名称";
            this.lcBasket.Location = new System.Drawing.Point(0, 70);
            this.lcBasket.Name = "lcBasket";
            this.lcBasket.Size = new System.Drawing.Size(343, 26);
            this.lcBasket.Text = "篮子名称";
            this.lcBasket.TextSize = new System.Drawing.Size(48, 14);
            this.lcBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciBasketVol
            // 
            this.lciBasketVol.Control = this.seBasketVolume;
            this.lciBasketVol.CustomizationFormText = "篮子份数";
            this.lciBasketVol.Location = new System.Drawing.Point(0, 145);
            this.lciBasketVol.Name = "lciBasketVol";
            this.lciBasketVol.Size = new System.Drawing.Size(397, 24);
            this.lciBasketVol.Text = "篮子份数";
            this.lciBasketVol.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcOrderType
            // 
            this.lcOrderType.Control = this.cbeBasketOrderPolicy;
            this.lcOrderType.CustomizationFormText = "下单类型";
            this.lcOrderType.Location = new System.Drawing.Point(0, 121);
            this.lcOrderType.Name = "lcOrderType";
            this.lcOrderType.Size = new System.Drawing.Size(397, 24);
            this.lcOrderType.Text = "数量类型";
            this.lcOrderType.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcSecity
            // 
            this.lcSecity.Control = this.lueSecurity;
            this.lcSecity.CustomizationFormText = "代码";
            this.lcSecity.Location = new System.Drawing.Point(0, 24);
            this.lcSecity.MaxSize = new System.Drawing.Size(0, 22);
            this.lcSecity.MinSize = new System.Drawing.Size(146, 22);
            this.lcSecity.Name = "lcSecity";
            this.lcSecity.Size = new System.Drawing.Size(397, 22);
            this.lcSecity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcSecity.Text = "股票代码";
            this.lcSecity.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciRatio
            // 
            this.lciRatio.Control = this.seRadio;
            this.lciRatio.CustomizationFormText = "比例";
            this.lciRatio.Location = new System.Drawing.Point(0, 169);
            this.lciRatio.Name = "lciRatio";
            this.lciRatio.Size = new System.Drawing.Size(381, 24);
            this.lciRatio.Text = "比例";
            this.lciRatio.TextSize = new System.Drawing.Size(48, 14);
            this.lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciRatio2
            // 
            this.lciRatio2.Control = this.labelControl1;
            this.lciRatio2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciRatio2.Location = new System.Drawing.Point(381, 169);
            this.lciRatio2.Name = "lciRatio2";
            this.lciRatio2.Size = new System.Drawing.Size(16, 24);
            this.lciRatio2.TextSize = new System.Drawing.Size(0, 0);
            this.lciRatio2.TextVisible = false;
            this.lciRatio2.TrimClientAreaToControl = false;
            this.lciRatio2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lblManage
            // 
            this.lblManage.Control = this.btnManage;
            this.lblManage.Location = new System.Drawing.Point(343, 70);
            this.lblManage.Name = "lblManage";
            this.lblManage.Size = new System.Drawing.Size(54, 26);
            this.lblManage.TextSize = new System.Drawing.Size(0, 0);
            this.lblManage.TextVisible = false;
            this.lblManage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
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
            //
            // spVwapDelayBatch
            // 
            this.spVwapDelayBatch.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spVwapDelayBatch.Location = new System.Drawing.Point(70, 108);
            this.spVwapDelayBatch.Name = "spVwapDelayBatch";
            this.spVwapDelayBatch.Properties.Appearance.Options.UseTextOptions = true;
            this.spVwapDelayBatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVwapDelayBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVwapDelayBatch.Properties.IsFloatValue = false;
            this.spVwapDelayBatch.Properties.Mask.EditMask = "N00";
            this.spVwapDelayBatch.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spVwapDelayBatch.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVwapDelayBatch.Size = new System.Drawing.Size(72, 20);
            this.spVwapDelayBatch.StyleController = this.lytVWAP;
            this.spVwapDelayBatch.TabIndex = 70;
            this.spVwapDelayBatch.EditValueChanged += new System.EventHandler(this.spinEdit1_EditValueChanged);
            // 
            // lcVwapDelay5
            // 
            this.lcVwapDelay5.Control = this.spVwapDelayBatch;
            this.lcVwapDelay5.Location = new System.Drawing.Point(58, 96);
            this.lcVwapDelay5.Name = "lcVwapDelay5";
            this.lcVwapDelay5.Size = new System.Drawing.Size(76, 24);
            this.lcVwapDelay5.TextSize = new System.Drawing.Size(0, 0);
            this.lcVwapDelay5.TextVisible = false;
            this.lcVwapDelay5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // spTwapAddDelayBatch
            // 
            this.spTwapAddDelayBatch.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spTwapAddDelayBatch.Location = new System.Drawing.Point(70, 108);
            this.spTwapAddDelayBatch.Name = "spTwapAddDelayBatch";
            this.spTwapAddDelayBatch.Properties.Appearance.Options.UseTextOptions = true;
            this.spTwapAddDelayBatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTwapAddDelayBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTwapAddDelayBatch.Properties.IsFloatValue = false;
            this.spTwapAddDelayBatch.Properties.Mask.EditMask = "N00";
            this.spTwapAddDelayBatch.Properties.MaxLength = 10000;
            this.spTwapAddDelayBatch.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTwapAddDelayBatch.Size = new System.Drawing.Size(71, 20);
            this.spTwapAddDelayBatch.StyleController = this.layoutControl6;
            this.spTwapAddDelayBatch.TabIndex = 64;
            // 
            // lcTwapAddDelay5
            // 
            this.lcTwapAddDelay5.Control = this.spTwapAddDelayBatch;
            this.lcTwapAddDelay5.Location = new System.Drawing.Point(58, 96);
            this.lcTwapAddDelay5.Name = "lcTwapAddDelay5";
            this.lcTwapAddDelay5.Size = new System.Drawing.Size(75, 24);
            this.lcTwapAddDelay5.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddDelay5.TextVisible = false;
            this.lcTwapAddDelay5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // S05CombOrderSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl7);
            this.Name = "S05CombOrderSettingForm";
            this.Size = new System.Drawing.Size(417, 625);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            this.ICEPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbICEVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_InterTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIceRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEPriceTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMaxVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMinVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMaxVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_IntertTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIceBerg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem132)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem133)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            this.vwapplusPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPPLUSStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPPLUSEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPPLUSFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            this.TWAPPLUSPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPPLUSStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPPLUSEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPPLUSFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTWAPOVDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPOVFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPOVStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPOVEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            this.vwapPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytVWAP)).EndInit();
            this.lytVWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_VWAP_MinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_VWAP_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVwapEndTimeDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeVwapEndTimeDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVwapDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeVwapDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeVwapInterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPErroNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapTryErroType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLimitPriceTypeVWAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVWAPDOWNPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVWAPUPPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPRadioTypePencet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloatTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwap_UP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwapTip_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwap_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwapTip_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVwapTryErroTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem126)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem128)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem139)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwap_UP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwap_Down2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clVwapInterSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapEndTimeDelay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapEndTimeDelay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapEndTimeDelay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapEndTimeDelay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapDelay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapDelay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapDelay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapDelay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAP_MinVol4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAP_MinVol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAP_MinVol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAP_MinVol3)).EndInit();
            this.twapPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytTWAP)).EndInit();
            this.lytTWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spanTwapDelayBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TWAP_CheckMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TWAP_MinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTwapEndTimeDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeTwapEndTimeDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spanTwapDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeTwapDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapInterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPErroNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapTryErroType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTWAPDOWNPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTWAPUPPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLimitPriceTypeTWAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapInterTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPRadioTypePencet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciDFloatTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwap_UP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapTip_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwap_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapTip_Down)).EndInit();
        }
    }
}
