using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

namespace Jallazo.S07
{
    public partial class S07NewCombOrderForm
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07NewCombOrderForm));
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.Location = new System.Drawing.Point(19, 256);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.StyleController = this.layoutControl8;
            this.labelControl45.TabIndex = 45;
            this.labelControl45.Text = "数量设置";
            // 
            // cbTwapAddVolumeType
            // 
            this.cbTwapAddVolumeType.EditValue = "全部成交";
            this.cbTwapAddVolumeType.Location = new System.Drawing.Point(118, 382);
            this.cbTwapAddVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            this.cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType.Size = new System.Drawing.Size(254, 20);
            this.cbTwapAddVolumeType.StyleController = this.layoutControl8;
            this.cbTwapAddVolumeType.TabIndex = 21;
            // 
            // labelControl49
            // 
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl49.ImageOptions.Image")));
            this.labelControl49.Location = new System.Drawing.Point(376, 382);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl49.Size = new System.Drawing.Size(16, 18);
            this.labelControl49.StyleController = this.layoutControl8;
            this.labelControl49.TabIndex = 23;
            this.labelControl49.Tag = "TWAP";
            this.labelControl49.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（" +
    "结束时间-开始时间））*目标数量 ";
            // 
            // cbeTwapAddLeftVolTradeType
            // 
            this.cbeTwapAddLeftVolTradeType.EditValue = "全部成交";
            this.cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(118, 406);
            this.cbeTwapAddLeftVolTradeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddLeftVolTradeType.Name = "cbeTwapAddLeftVolTradeType";
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddLeftVolTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddLeftVolTradeType.Properties.DropDownRows = 2;
            this.cbeTwapAddLeftVolTradeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "忽略"});
            this.cbeTwapAddLeftVolTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(254, 20);
            this.cbeTwapAddLeftVolTradeType.StyleController = this.layoutControl8;
            this.cbeTwapAddLeftVolTradeType.TabIndex = 39;
            // 
            // labelControl47
            // 
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl47.ImageOptions.Image")));
            this.labelControl47.Location = new System.Drawing.Point(376, 406);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl47.Size = new System.Drawing.Size(16, 18);
            this.labelControl47.StyleController = this.layoutControl8;
            this.labelControl47.TabIndex = 23;
            this.labelControl47.Tag = "TWAP";
            this.labelControl47.ToolTip = "尾单处理，最后一个时间片时，剩余数量的处理方式\r\n忽略：不处理\r\n全部成交：全部以市价单委托";
            // 
            // lblTWAPAddss
            // 
            this.lblTWAPAddss.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTWAPAddss.Appearance.Options.UseForeColor = true;
            this.lblTWAPAddss.Location = new System.Drawing.Point(19, 364);
            this.lblTWAPAddss.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTWAPAddss.Name = "lblTWAPAddss";
            this.lblTWAPAddss.Size = new System.Drawing.Size(48, 14);
            this.lblTWAPAddss.StyleController = this.layoutControl8;
            this.lblTWAPAddss.TabIndex = 49;
            this.lblTWAPAddss.Text = "异常设置";
            // 
            // PlaceTWAPAddCancleBtn
            // 
            this.PlaceTWAPAddCancleBtn.Location = new System.Drawing.Point(342, 440);
            this.PlaceTWAPAddCancleBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PlaceTWAPAddCancleBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddCancleBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddCancleBtn.Name = "PlaceTWAPAddCancleBtn";
            this.PlaceTWAPAddCancleBtn.Size = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddCancleBtn.StyleController = this.layoutControl8;
            this.PlaceTWAPAddCancleBtn.TabIndex = 8;
            this.PlaceTWAPAddCancleBtn.Text = "取消";
            this.PlaceTWAPAddCancleBtn.Click += new System.EventHandler(this.PlaceTWAPAddCancleBtn_Click);
            // 
            // PlaceTWAPAddOrderBtn
            // 
            this.PlaceTWAPAddOrderBtn.Location = new System.Drawing.Point(288, 440);
            this.PlaceTWAPAddOrderBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddOrderBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddOrderBtn.Name = "PlaceTWAPAddOrderBtn";
            this.PlaceTWAPAddOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPAddOrderBtn.Size = new System.Drawing.Size(50, 22);
            this.PlaceTWAPAddOrderBtn.StyleController = this.layoutControl8;
            this.PlaceTWAPAddOrderBtn.TabIndex = 7;
            this.PlaceTWAPAddOrderBtn.Text = "确认";
            this.PlaceTWAPAddOrderBtn.Click += new System.EventHandler(this.PlaceTWAPAddOrderBtn_Click);
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl52.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Appearance.Options.UseForeColor = true;
            this.labelControl52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl52.Location = new System.Drawing.Point(11, 444);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(85, 14);
            this.labelControl52.StyleController = this.layoutControl8;
            this.labelControl52.TabIndex = 33;
            this.labelControl52.Tag = "5";
            this.labelControl52.Text = "什么是TWAP+?";
            // 
            // btn_TWAPAddDefault
            // 
            this.btn_TWAPAddDefault.Location = new System.Drawing.Point(214, 440);
            this.btn_TWAPAddDefault.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_TWAPAddDefault.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_TWAPAddDefault.Name = "btn_TWAPAddDefault";
            this.btn_TWAPAddDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_TWAPAddDefault.Size = new System.Drawing.Size(70, 22);
            this.btn_TWAPAddDefault.StyleController = this.layoutControl8;
            this.btn_TWAPAddDefault.TabIndex = 40;
            this.btn_TWAPAddDefault.Text = "恢复默认";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem124,
            this.layoutControlItem125,
            this.layoutControlItem126,
            this.layoutControlItem127,
            this.lciTWAPAddRadioType,
            this.LciTwapAddDFloat,
            this.LciTWAPAddRadioTypePencet,
            this.LciTwapAddDFloatTip,
            this.LciTWAPAddType,
            this.LciTwapAdd_UP,
            this.LciTwapAddTip_Up,
            this.LicTwapAdd_Down,
            this.LciTwapAddTip_Down,
            this.layoutControlItem128,
            this.layoutControlItem129,
            this.layoutControlItem130,
            this.layoutControlItem131,
            this.layoutControlItem132,
            this.layoutControlItem133,
            this.layoutControlItem137,
            this.layoutControlItem138,
            this.layoutControlItem139,
            this.layoutControlItem140,
            this.layoutControlItem141,
            this.layoutControlItem142,
            this.layoutControlItem143,
            this.emptySpaceItem8,
            this.layoutControlItem144,
            this.layoutControlItem145,
            this.emptySpaceItem2,
            this.layoutControlItem149,
            this.layoutControlItem134,
            this.layoutControlItem135,
            this.layoutControlItem152});
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(403, 472);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem124
            // 
            this.layoutControlItem124.Control = this.timeTWAPAddStart;
            this.layoutControlItem124.CustomizationFormText = "开始时间";
            this.layoutControlItem124.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem124.Name = "layoutControlItem124";
            this.layoutControlItem124.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem124.Size = new System.Drawing.Size(385, 24);
            this.layoutControlItem124.Text = "开始时间";
            this.layoutControlItem124.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.timeTWAPAddEnd;
            this.layoutControlItem125.CustomizationFormText = "结束时间";
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem125.Size = new System.Drawing.Size(385, 24);
            this.layoutControlItem125.Text = "结束时间";
            this.layoutControlItem125.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem126
            // 
            this.layoutControlItem126.Control = this.spinTWAPAddFreq;
            this.layoutControlItem126.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem126.Location = new System.Drawing.Point(277, 48);
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Size = new System.Drawing.Size(108, 24);
            this.layoutControlItem126.Text = "下单间隔(秒)";
            this.layoutControlItem126.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem126.TextVisible = false;
            // 
            // layoutControlItem127
            // 
            this.layoutControlItem127.Control = this.cbTwapAddPriceType;
            this.layoutControlItem127.CustomizationFormText = "   价格类型";
            this.layoutControlItem127.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem127.Name = "layoutControlItem127";
            this.layoutControlItem127.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem127.Size = new System.Drawing.Size(385, 24);
            this.layoutControlItem127.Text = "   价格类型";
            this.layoutControlItem127.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lciTWAPAddRadioType
            // 
            this.lciTWAPAddRadioType.Control = this.cmbTwapAddRadioType;
            this.lciTWAPAddRadioType.CustomizationFormText = "      价格浮动类型";
            this.lciTWAPAddRadioType.Location = new System.Drawing.Point(0, 132);
            this.lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            this.lciTWAPAddRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lciTWAPAddRadioType.Size = new System.Drawing.Size(277, 24);
            this.lciTWAPAddRadioType.Text = "      价格浮动类型";
            this.lciTWAPAddRadioType.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAddDFloat
            // 
            this.LciTwapAddDFloat.Control = this.spTWAPAddRatio;
            this.LciTwapAddDFloat.CustomizationFormText = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Location = new System.Drawing.Point(277, 132);
            this.LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Size = new System.Drawing.Size(59, 24);
            this.LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat.TextVisible = false;
            // 
            // LciTWAPAddRadioTypePencet
            // 
            this.LciTWAPAddRadioTypePencet.Control = this.lciTwapAddRadioTip;
            this.LciTWAPAddRadioTypePencet.CustomizationFormText = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(336, 132);
            this.LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet.TextVisible = false;
            // 
            // LciTwapAddDFloatTip
            // 
            this.LciTwapAddDFloatTip.Control = this.labelControl44;
            this.LciTwapAddDFloatTip.CustomizationFormText = "LciTwapAddDFloatTip";
            this.LciTwapAddDFloatTip.Location = new System.Drawing.Point(363, 132);
            this.LciTwapAddDFloatTip.Name = "LciTwapAddDFloatTip";
            this.LciTwapAddDFloatTip.Size = new System.Drawing.Size(22, 24);
            this.LciTwapAddDFloatTip.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloatTip.TextVisible = false;
            // 
            // LciTWAPAddType
            // 
            this.LciTWAPAddType.Control = this.cmbLimitPriceTypeTWAPAdd;
            this.LciTWAPAddType.CustomizationFormText = "   价格区间";
            this.LciTWAPAddType.Location = new System.Drawing.Point(0, 156);
            this.LciTWAPAddType.Name = "LciTWAPAddType";
            this.LciTWAPAddType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.LciTWAPAddType.Size = new System.Drawing.Size(385, 24);
            this.LciTWAPAddType.Text = "   价格区间";
            this.LciTWAPAddType.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAdd_UP
            // 
            this.LciTwapAdd_UP.Control = this.txtTWAPAddUPPrice;
            this.LciTwapAdd_UP.CustomizationFormText = "      价格区间上限";
            this.LciTwapAdd_UP.Location = new System.Drawing.Point(0, 180);
            this.LciTwapAdd_UP.Name = "LciTwapAdd_UP";
            this.LciTwapAdd_UP.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.LciTwapAdd_UP.Size = new System.Drawing.Size(365, 24);
            this.LciTwapAdd_UP.Text = "      价格区间上限";
            this.LciTwapAdd_UP.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAddTip_Up
            // 
            this.LciTwapAddTip_Up.Control = this.labelControl46;
            this.LciTwapAddTip_Up.CustomizationFormText = "LciTwapAddTip_Up";
            this.LciTwapAddTip_Up.Location = new System.Drawing.Point(365, 180);
            this.LciTwapAddTip_Up.Name = "LciTwapAddTip_Up";
            this.LciTwapAddTip_Up.Size = new System.Drawing.Size(20, 24);
            this.LciTwapAddTip_Up.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddTip_Up.TextVisible = false;
            // 
            // LicTwapAdd_Down
            // 
            this.LicTwapAdd_Down.Control = this.txtTWAPAddDOWNPrice;
            this.LicTwapAdd_Down.CustomizationFormText = "      价格区间下限";
            this.LicTwapAdd_Down.Location = new System.Drawing.Point(0, 204);
            this.LicTwapAdd_Down.Name = "LicTwapAdd_Down";
            this.LicTwapAdd_Down.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.LicTwapAdd_Down.Size = new System.Drawing.Size(365, 24);
            this.LicTwapAdd_Down.Text = "      价格区间下限";
            this.LicTwapAdd_Down.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAddTip_Down
            // 
            this.LciTwapAddTip_Down.Control = this.labelControl48;
            this.LciTwapAddTip_Down.CustomizationFormText = "LciTwapAddTip_Down";
            this.LciTwapAddTip_Down.Location = new System.Drawing.Point(365, 204);
            this.LciTwapAddTip_Down.Name = "LciTwapAddTip_Down";
            this.LciTwapAddTip_Down.Size = new System.Drawing.Size(20, 24);
            this.LciTwapAddTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddTip_Down.TextVisible = false;
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.labelControl51;
            this.layoutControlItem128.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem128.Size = new System.Drawing.Size(385, 18);
            this.layoutControlItem128.Text = "layoutControlItem111";
            this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem128.TextVisible = false;
            // 
            // layoutControlItem129
            // 
            this.layoutControlItem129.Control = this.cbeTWAPAddVolumeType;
            this.layoutControlItem129.CustomizationFormText = "   数量计算";
            this.layoutControlItem129.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem129.Name = "layoutControlItem129";
            this.layoutControlItem129.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem129.Size = new System.Drawing.Size(365, 24);
            this.layoutControlItem129.Text = "   数量计算";
            this.layoutControlItem129.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.labelControl50;
            this.layoutControlItem130.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem130.Location = new System.Drawing.Point(365, 264);
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem130.Text = "layoutControlItem115";
            this.layoutControlItem130.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem130.TextVisible = false;
            // 
            // layoutControlItem131
            // 
            this.layoutControlItem131.Control = this.teTwapAddMinVol;
            this.layoutControlItem131.CustomizationFormText = "      最小数量";
            this.layoutControlItem131.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem131.Size = new System.Drawing.Size(385, 24);
            this.layoutControlItem131.Text = "      最小数量";
            this.layoutControlItem131.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem132
            // 
            this.layoutControlItem132.Control = this.teTwapAddMaxVol;
            this.layoutControlItem132.CustomizationFormText = "      最大数量";
            this.layoutControlItem132.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem132.Name = "layoutControlItem132";
            this.layoutControlItem132.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem132.Size = new System.Drawing.Size(385, 24);
            this.layoutControlItem132.Text = "      最大数量";
            this.layoutControlItem132.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem133
            // 
            this.layoutControlItem133.Control = this.labelControl45;
            this.layoutControlItem133.CustomizationFormText = "layoutControlItem113";
            this.layoutControlItem133.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem133.Size = new System.Drawing.Size(385, 18);
            this.layoutControlItem133.Text = "layoutControlItem113";
            this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem133.TextVisible = false;
            // 
            // layoutControlItem137
            // 
            this.layoutControlItem137.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem137.CustomizationFormText = "   暂停后运行";
            this.layoutControlItem137.Location = new System.Drawing.Point(0, 372);
            this.layoutControlItem137.Name = "layoutControlItem137";
            this.layoutControlItem137.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem137.Size = new System.Drawing.Size(365, 24);
            this.layoutControlItem137.Text = "   暂停后运行";
            this.layoutControlItem137.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem138
            // 
            this.layoutControlItem138.Control = this.labelControl49;
            this.layoutControlItem138.CustomizationFormText = "layoutControlItem85";
            this.layoutControlItem138.Location = new System.Drawing.Point(365, 372);
            this.layoutControlItem138.Name = "layoutControlItem138";
            this.layoutControlItem138.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem138.Text = "layoutControlItem85";
            this.layoutControlItem138.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem138.TextVisible = false;
            // 
            // layoutControlItem139
            // 
            this.layoutControlItem139.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem139.CustomizationFormText = "   尾单处理";
            this.layoutControlItem139.Location = new System.Drawing.Point(0, 396);
            this.layoutControlItem139.Name = "layoutControlItem139";
            this.layoutControlItem139.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem139.Size = new System.Drawing.Size(365, 24);
            this.layoutControlItem139.Text = "   尾单处理";
            this.layoutControlItem139.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem140
            // 
            this.layoutControlItem140.Control = this.labelControl47;
            this.layoutControlItem140.CustomizationFormText = "layoutControlItem88";
            this.layoutControlItem140.Location = new System.Drawing.Point(365, 396);
            this.layoutControlItem140.Name = "layoutControlItem140";
            this.layoutControlItem140.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem140.Text = "layoutControlItem88";
            this.layoutControlItem140.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem140.TextVisible = false;
            // 
            // layoutControlItem141
            // 
            this.layoutControlItem141.Control = this.lblTWAPAddss;
            this.layoutControlItem141.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem141.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem141.Name = "layoutControlItem141";
            this.layoutControlItem141.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem141.Size = new System.Drawing.Size(385, 18);
            this.layoutControlItem141.Text = "layoutControlItem118";
            this.layoutControlItem141.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem141.TextVisible = false;
            // 
            // layoutControlItem142
            // 
            this.layoutControlItem142.Control = this.PlaceTWAPAddCancleBtn;
            this.layoutControlItem142.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem142.Location = new System.Drawing.Point(331, 430);
            this.layoutControlItem142.Name = "layoutControlItem142";
            this.layoutControlItem142.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem142.Text = "layoutControlItem31";
            this.layoutControlItem142.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem142.TextVisible = false;
            // 
            // layoutControlItem143
            // 
            this.layoutControlItem143.Control = this.PlaceTWAPAddOrderBtn;
            this.layoutControlItem143.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem143.Location = new System.Drawing.Point(277, 430);
            this.layoutControlItem143.Name = "layoutControlItem143";
            this.layoutControlItem143.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem143.Text = "layoutControlItem11";
            this.layoutControlItem143.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem143.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem8.Location = new System.Drawing.Point(89, 430);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(114, 26);
            this.emptySpaceItem8.Text = "emptySpaceItem4";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem144
            // 
            this.layoutControlItem144.Control = this.labelControl52;
            this.layoutControlItem144.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem144.CustomizationFormText = "layoutControlItem77";
            this.layoutControlItem144.Location = new System.Drawing.Point(0, 430);
            this.layoutControlItem144.Name = "layoutControlItem144";
            this.layoutControlItem144.Size = new System.Drawing.Size(89, 26);
            this.layoutControlItem144.Text = "layoutControlItem77";
            this.layoutControlItem144.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem144.TextVisible = false;
            this.layoutControlItem144.TrimClientAreaToControl = false;
            // 
            // layoutControlItem145
            // 
            this.layoutControlItem145.Control = this.btn_TWAPAddDefault;
            this.layoutControlItem145.CustomizationFormText = "layoutControlItem92";
            this.layoutControlItem145.Location = new System.Drawing.Point(203, 430);
            this.layoutControlItem145.Name = "layoutControlItem145";
            this.layoutControlItem145.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem145.Text = "layoutControlItem92";
            this.layoutControlItem145.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem145.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem21";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 420);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(385, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem21";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem149
            // 
            this.layoutControlItem149.Control = this.labelControl57;
            this.layoutControlItem149.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem149.Name = "layoutControlItem149";
            this.layoutControlItem149.Size = new System.Drawing.Size(385, 18);
            this.layoutControlItem149.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem149.TextVisible = false;
            // 
            // layoutControlItem134
            // 
            this.layoutControlItem134.Control = this.labelControl58;
            this.layoutControlItem134.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem134.Name = "layoutControlItem134";
            this.layoutControlItem134.Size = new System.Drawing.Size(385, 18);
            this.layoutControlItem134.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem134.TextVisible = false;
            // 
            // layoutControlItem135
            // 
            this.layoutControlItem135.Control = this.labelControl59;
            this.layoutControlItem135.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem135.Name = "layoutControlItem135";
            this.layoutControlItem135.Size = new System.Drawing.Size(385, 18);
            this.layoutControlItem135.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem135.TextVisible = false;
            // 
            // layoutControlItem152
            // 
            this.layoutControlItem152.Control = this.cbeTwapAddInterTime;
            this.layoutControlItem152.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem152.Name = "layoutControlItem152";
            this.layoutControlItem152.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem152.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem152.Text = "下单间隔";
            this.layoutControlItem152.TextSize = new System.Drawing.Size(96, 14);
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditSecurityData);
            // 
            // lytCommon
            // 
            this.lytCommon.AllowCustomization = false;
            this.lytCommon.BackColor = System.Drawing.Color.Transparent;
            this.lytCommon.Controls.Add(this.sfTabPanel);
            this.lytCommon.Controls.Add(this.lueSecurity);
            this.lytCommon.Controls.Add(this.cmbShareHolder);
            this.lytCommon.Controls.Add(this.cmbInvestors);
            this.lytCommon.Controls.Add(this.lbl_MaxOrder);
            this.lytCommon.Controls.Add(this.lblKePing);
            this.lytCommon.Controls.Add(this.spinVolume);
            this.lytCommon.Controls.Add(this.rdDirection);
            this.lytCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytCommon.Location = new System.Drawing.Point(0, 0);
            this.lytCommon.Name = "lytCommon";
            this.lytCommon.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1561, 3, 650, 400);
            this.lytCommon.Root = this.layoutControlGroup3;
            this.lytCommon.Size = new System.Drawing.Size(442, 582);
            this.lytCommon.TabIndex = 1;
            this.lytCommon.Text = "layoutControl1";
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(62, 58);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(369, 21);
            this.lueSecurity.TabIndex = 14;
            // 
            // cmbShareHolder
            // 
            this.cmbShareHolder.Location = new System.Drawing.Point(62, 34);
            this.cmbShareHolder.Name = "cmbShareHolder";
            this.cmbShareHolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShareHolder.Size = new System.Drawing.Size(369, 20);
            this.cmbShareHolder.StyleController = this.lytCommon;
            this.cmbShareHolder.TabIndex = 13;
            // 
            // cmbInvestors
            // 
            this.cmbInvestors.Location = new System.Drawing.Point(62, 10);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Size = new System.Drawing.Size(369, 20);
            this.cmbInvestors.StyleController = this.lytCommon;
            this.cmbInvestors.TabIndex = 12;
            // 
            // lbl_MaxOrder
            // 
            this.lbl_MaxOrder.Location = new System.Drawing.Point(11, 138);
            this.lbl_MaxOrder.Name = "lbl_MaxOrder";
            this.lbl_MaxOrder.Size = new System.Drawing.Size(172, 19);
            this.lbl_MaxOrder.StyleController = this.lytCommon;
            this.lbl_MaxOrder.TabIndex = 10;
            this.lbl_MaxOrder.Text = "最大可买:";
            // 
            // lblKePing
            // 
            this.lblKePing.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKePing.Location = new System.Drawing.Point(187, 138);
            this.lblKePing.Name = "lblKePing";
            this.lblKePing.Size = new System.Drawing.Size(244, 19);
            this.lblKePing.StyleController = this.lytCommon;
            this.lblKePing.TabIndex = 9;
            this.lblKePing.Text = "最大可卖:";
            // 
            // spinVolume
            // 
            this.spinVolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinVolume.Location = new System.Drawing.Point(62, 108);
            this.spinVolume.Name = "spinVolume";
            this.spinVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinVolume.Properties.Appearance.Options.UseFont = true;
            this.spinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVolume.Properties.IsFloatValue = false;
            this.spinVolume.Properties.Mask.EditMask = "N0";
            this.spinVolume.Size = new System.Drawing.Size(369, 26);
            this.spinVolume.StyleController = this.lytCommon;
            this.spinVolume.TabIndex = 8;
            this.spinVolume.EditValueChanged += new System.EventHandler(this.spinVolume_EditValueChanged);
            // 
            // rdDirection
            // 
            this.rdDirection.Location = new System.Drawing.Point(62, 83);
            this.rdDirection.Name = "rdDirection";
            this.rdDirection.Properties.Columns = 3;
            this.rdDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入")});
            this.rdDirection.Size = new System.Drawing.Size(369, 21);
            this.rdDirection.StyleController = this.lytCommon;
            this.rdDirection.TabIndex = 7;
            this.rdDirection.SelectedIndexChanged += new System.EventHandler(this.rdDirection_SelectedIndexChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem33,
            this.layoutControlItem2,
            this.layoutControlItem41,
            this.layoutControlItem44,
            this.layoutControlItem1,
            this.layoutControlItem146});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(442, 582);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rdDirection;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 73);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(82, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(424, 25);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "方向";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.spinVolume;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(424, 30);
            this.layoutControlItem5.Text = "数量";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.lbl_MaxOrder;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(60, 23);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(176, 23);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblKePing;
            this.layoutControlItem2.Location = new System.Drawing.Point(176, 128);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(248, 23);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.cmbInvestors;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(424, 24);
            this.layoutControlItem41.Text = "客户号";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.cmbShareHolder;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(424, 24);
            this.layoutControlItem44.Text = "股东代码";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueSecurity;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(155, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(424, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "代码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem146
            // 
            this.layoutControlItem146.Control = this.sfTabPanel;
            this.layoutControlItem146.Location = new System.Drawing.Point(0, 151);
            this.layoutControlItem146.Name = "layoutControlItem146";
            this.layoutControlItem146.Size = new System.Drawing.Size(424, 415);
            this.layoutControlItem146.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem146.TextVisible = false;
            // 
            // targetStocksTabPanel
            // 
            this.targetStocksTabPanel.Controls.Add(this.sglStockPage);
            this.targetStocksTabPanel.Controls.Add(this.basketPage);
            this.targetStocksTabPanel.Controls.Add(this.tabNavigationPage1);
            this.targetStocksTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.targetStocksTabPanel.Location = new System.Drawing.Point(0, 0);
            this.targetStocksTabPanel.Name = "targetStocksTabPanel";
            this.targetStocksTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.sglStockPage,
            this.basketPage,
            this.tabNavigationPage1});
            this.targetStocksTabPanel.RegularSize = new System.Drawing.Size(442, 610);
            this.targetStocksTabPanel.SelectedPage = this.sglStockPage;
            this.targetStocksTabPanel.Size = new System.Drawing.Size(442, 610);
            this.targetStocksTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.targetStocksTabPanel.TabIndex = 2;
            this.targetStocksTabPanel.Text = "组合";
            // 
            // sglStockPage
            // 
            this.sglStockPage.Caption = "个股";
            this.sglStockPage.Controls.Add(this.lytCommon);
            this.sglStockPage.Name = "sglStockPage";
            this.sglStockPage.Size = new System.Drawing.Size(442, 582);
            // 
            // basketPage
            // 
            this.basketPage.Caption = "一篮子";
            this.basketPage.Controls.Add(this.lytBasket);
            this.basketPage.Name = "basketPage";
            this.basketPage.PageVisible = false;
            this.basketPage.Size = new System.Drawing.Size(466, 252);
        }
    }
}
