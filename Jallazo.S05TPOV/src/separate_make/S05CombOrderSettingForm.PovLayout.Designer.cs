namespace Jallazo.S05TPOV.separate_make
{
    partial class S05CombOrderSettingForm
    {
        private void InitializeComponentPart7()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S05CombOrderSettingForm));
            // 
            // layoutControlItem69
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.PlaceTWAPOrderBtn;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).CustomizationFormText = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Location = new System.Drawing.Point(248, 400);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Name = "layoutControlItem70";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Size = new System.Drawing.Size(54, 27);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Text = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).TextVisible = false;
            // 
            // emptySpaceItem32
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem32)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).CustomizationFormText = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Location = new System.Drawing.Point(102, 400);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Name = "emptySpaceItem32";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Size = new System.Drawing.Size(72, 27);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Text = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.labelControl9;
            this.layoutControlItem77.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Location = new System.Drawing.Point(0, 400);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Name = "layoutControlItem77";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Size = new System.Drawing.Size(102, 27);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).TextVisible = false;
            this.layoutControlItem77.TrimClientAreaToControl = false;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.btn_TWAPDefault;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Location = new System.Drawing.Point(174, 400);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Name = "layoutControlItem87";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Size = new System.Drawing.Size(74, 27);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem12)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).Location = new System.Drawing.Point(0, 390);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).Name = "emptySpaceItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).Size = new System.Drawing.Size(356, 10);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.cbTwapPriceType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Location = new System.Drawing.Point(0, 144);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Name = "layoutControlItem72";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Size = new System.Drawing.Size(356, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Text = "   价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).TextSize = new System.Drawing.Size(96, 14);
            // 
            // lciTWAPRadioType
            // 
            this.lciTWAPRadioType.Control = this.cmbTwapRadioType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAPRadioType)).Location = new System.Drawing.Point(0, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAPRadioType)).Name = "lciTWAPRadioType";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAPRadioType)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAPRadioType)).Size = new System.Drawing.Size(233, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAPRadioType)).Text = "      价格浮动类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAPRadioType)).TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciDFloat
            // 
            this.LciDFloat.Control = this.spTWAPRatio;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloat)).Location = new System.Drawing.Point(233, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloat)).Name = "LciDFloat";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloat)).Size = new System.Drawing.Size(79, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloat)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloat)).TextVisible = false;
            // 
            // LciTWAPRadioTypePencet
            // 
            this.LciTWAPRadioTypePencet.Control = this.lciTwapRadioTip;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTWAPRadioTypePencet)).Location = new System.Drawing.Point(312, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTWAPRadioTypePencet)).Name = "LciTWAPRadioTypePencet";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTWAPRadioTypePencet)).Size = new System.Drawing.Size(27, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTWAPRadioTypePencet)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTWAPRadioTypePencet)).TextVisible = false;
            // 
            // LciDFloatTip
            // 
            this.LciDFloatTip.Control = this.labelControl11;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloatTip)).Location = new System.Drawing.Point(339, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloatTip)).MaxSize = new System.Drawing.Size(17, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloatTip)).MinSize = new System.Drawing.Size(17, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloatTip)).Name = "LciDFloatTip";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloatTip)).Size = new System.Drawing.Size(17, 24);
            this.LciDFloatTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloatTip)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciDFloatTip)).TextVisible = false;
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.cmbLimitPriceTypeTWAP;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Location = new System.Drawing.Point(0, 192);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Name = "layoutControlItem107";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Size = new System.Drawing.Size(356, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Text = "   价格区间";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwap_UP
            // 
            this.LciTwap_UP.Control = this.txtTWAPUPPrice;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP)).Location = new System.Drawing.Point(0, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP)).Name = "LciTwap_UP";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP)).Size = new System.Drawing.Size(323, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP)).Text = "      价格区间上限";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP)).TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapTip_Up
            // 
            this.LciTwapTip_Up.Control = this.labelControl15;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Up)).Location = new System.Drawing.Point(339, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Up)).MaxSize = new System.Drawing.Size(17, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Up)).MinSize = new System.Drawing.Size(17, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Up)).Name = "LciTwapTip_Up";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Up)).Size = new System.Drawing.Size(17, 24);
            this.LciTwapTip_Up.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Up)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Up)).TextVisible = false;
            // 
            // LciTwap_Down
            // 
            this.LciTwap_Down.Control = this.txtTWAPDOWNPrice;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down)).Location = new System.Drawing.Point(0, 240);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down)).Name = "LciTwap_Down";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down)).Size = new System.Drawing.Size(323, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down)).Text = "      价格区间下限";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down)).TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapTip_Down
            // 
            this.LciTwapTip_Down.Control = this.labelControl16;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Down)).Location = new System.Drawing.Point(339, 240);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Down)).MaxSize = new System.Drawing.Size(17, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Down)).MinSize = new System.Drawing.Size(17, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Down)).Name = "LciTwapTip_Down";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Down)).Size = new System.Drawing.Size(17, 24);
            this.LciTwapTip_Down.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Down)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwapTip_Down)).TextVisible = false;
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.lblTwap;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem102)).Location = new System.Drawing.Point(0, 126);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem102)).Name = "layoutControlItem102";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem102)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem102)).Size = new System.Drawing.Size(356, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem102)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem102)).TextVisible = false;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.cbVolumeType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Location = new System.Drawing.Point(0, 336);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Name = "layoutControlItem74";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Size = new System.Drawing.Size(336, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Text = "   暂停后运行";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.labelControl3;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).Location = new System.Drawing.Point(336, 336);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).Name = "layoutControlItem49";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).Size = new System.Drawing.Size(20, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).TextVisible = false;
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.labelControl33;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem119)).Location = new System.Drawing.Point(0, 318);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem119)).Name = "layoutControlItem119";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem119)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem119)).Size = new System.Drawing.Size(356, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem119)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem119)).TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.cmbTwapTryErroType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Location = new System.Drawing.Point(0, 360);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Name = "layoutControlItem61";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Size = new System.Drawing.Size(247, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Text = "   错误重试";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).TextSize = new System.Drawing.Size(96, 14);
            // 
            // lcTryErroTip
            // 
            this.lcTryErroTip.Control = this.spTWAPErroNum;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTryErroTip)).Location = new System.Drawing.Point(247, 360);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTryErroTip)).Name = "lcTryErroTip";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTryErroTip)).Size = new System.Drawing.Size(92, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTryErroTip)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTryErroTip)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTryErroTip)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.labelControl5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).Location = new System.Drawing.Point(339, 360);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).MaxSize = new System.Drawing.Size(17, 19);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).MinSize = new System.Drawing.Size(17, 19);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).Name = "layoutControlItem50";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).TextVisible = false;
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.lblTwap1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem122)).Location = new System.Drawing.Point(0, 120);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem122)).Name = "layoutControlItem122";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem122)).Size = new System.Drawing.Size(356, 6);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem122)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem122)).TextVisible = false;
            // 
            // lciTWAP_MinVol4
            // 
            this.lciTWAP_MinVol4.Control = this.lblTwap2;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol4)).Location = new System.Drawing.Point(0, 312);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol4)).Name = "lciTWAP_MinVol4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol4)).Size = new System.Drawing.Size(356, 6);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol4)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol4)).TextVisible = false;
            // 
            // layoutControlItem124
            // 
            this.layoutControlItem124.Control = this.lblTwap3;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).Location = new System.Drawing.Point(0, 384);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).Name = "layoutControlItem124";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).Size = new System.Drawing.Size(356, 6);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).TextVisible = false;
            // 
            // layoutControlItem129
            // 
            this.layoutControlItem129.Control = this.cbeTwapInterTime;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).Name = "layoutControlItem129";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).Size = new System.Drawing.Size(233, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).Text = "下单间隔";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem138
            // 
            this.layoutControlItem138.Control = this.labelControl40;
            this.layoutControlItem138.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).Location = new System.Drawing.Point(336, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).Name = "layoutControlItem138";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).Size = new System.Drawing.Size(20, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).TextVisible = false;
            this.layoutControlItem138.TrimClientAreaToControl = false;
            // 
            // LciTwap_Down2
            // 
            this.LciTwap_Down2.Control = this.lcTWAPPriceLmtDW;
            this.LciTwap_Down2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down2)).Location = new System.Drawing.Point(323, 240);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down2)).Name = "LciTwap_Down2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down2)).Size = new System.Drawing.Size(16, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_Down2)).TextVisible = false;
            this.LciTwap_Down2.TrimClientAreaToControl = false;
            // 
            // LciTwap_UP2
            // 
            this.LciTwap_UP2.Control = this.lcTWAPPriceLmtUp;
            this.LciTwap_UP2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP2)).Location = new System.Drawing.Point(323, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP2)).Name = "LciTwap_UP2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP2)).Size = new System.Drawing.Size(16, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LciTwap_UP2)).TextVisible = false;
            this.LciTwap_UP2.TrimClientAreaToControl = false;
            // 
            // clTwapInterSecond
            // 
            this.clTwapInterSecond.Control = this.labelControl43;
            this.clTwapInterSecond.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.clTwapInterSecond)).Location = new System.Drawing.Point(320, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.clTwapInterSecond)).Name = "clTwapInterSecond";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.clTwapInterSecond)).Size = new System.Drawing.Size(16, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.clTwapInterSecond)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.clTwapInterSecond)).TextVisible = false;
            this.clTwapInterSecond.TrimClientAreaToControl = false;
            // 
            // lcckeTwapEndTimeDelay1
            // 
            this.lcckeTwapEndTimeDelay1.Control = this.ckeTwapEndTimeDelay;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay1)).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay1)).Name = "lcckeTwapEndTimeDelay1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay1)).Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay1)).Size = new System.Drawing.Size(166, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay1)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay1)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcckeTwapEndTimeDelay2
            // 
            this.lcckeTwapEndTimeDelay2.Control = this.spTwapEndTimeDelay;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay2)).Location = new System.Drawing.Point(166, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay2)).Name = "lcckeTwapEndTimeDelay2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay2)).Size = new System.Drawing.Size(157, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay2)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay2)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcckeTwapEndTimeDelay3
            // 
            this.lcckeTwapEndTimeDelay3.Control = this.labelControl48;
            this.lcckeTwapEndTimeDelay3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay3)).Location = new System.Drawing.Point(323, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay3)).Name = "lcckeTwapEndTimeDelay3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay3)).Size = new System.Drawing.Size(16, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay3)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay3)).TextVisible = false;
            this.lcckeTwapEndTimeDelay3.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay3)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcckeTwapEndTimeDelay4
            // 
            this.lcckeTwapEndTimeDelay4.Control = this.lbl_Twap_EndDelay;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay4)).Location = new System.Drawing.Point(339, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay4)).MaxSize = new System.Drawing.Size(17, 17);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay4)).MinSize = new System.Drawing.Size(17, 17);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay4)).Name = "lcckeTwapEndTimeDelay4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay4)).Size = new System.Drawing.Size(17, 24);
            this.lcckeTwapEndTimeDelay4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay4)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay4)).TextVisible = false;
            this.lcckeTwapEndTimeDelay4.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapEndTimeDelay4)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcckeTwapDelay1
            // 
            this.lcckeTwapDelay1.Control = this.ckeTwapDelay;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay1)).Location = new System.Drawing.Point(0, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay1)).Name = "lcckeTwapDelay1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay1)).Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay1)).Size = new System.Drawing.Size(58, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay1)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay1)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcckeTwapDelay2
            // 
            this.lcckeTwapDelay2.Control = this.spanTwapDelay;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay2)).Location = new System.Drawing.Point(141, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay2)).Name = "lcckeTwapDelay2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay2)).Size = new System.Drawing.Size(158, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay2)).Text = "只成分股依次后退";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay2)).TextSize = new System.Drawing.Size(96, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay2)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcckeTwapDelay4
            // 
            this.lcckeTwapDelay4.Control = this.labelControl46;
            this.lcckeTwapDelay4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay4)).Location = new System.Drawing.Point(299, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay4)).Name = "lcckeTwapDelay4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay4)).Size = new System.Drawing.Size(40, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay4)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay4)).TextVisible = false;
            this.lcckeTwapDelay4.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay4)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcckeTwapDelay3
            // 
            this.lcckeTwapDelay3.Control = this.lbl_Twap_Delay;
            this.lcckeTwapDelay3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay3)).Location = new System.Drawing.Point(339, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay3)).MaxSize = new System.Drawing.Size(17, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay3)).MinSize = new System.Drawing.Size(17, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay3)).Name = "lcckeTwapDelay3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay3)).Size = new System.Drawing.Size(17, 24);
            this.lcckeTwapDelay3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay3)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay3)).TextVisible = false;
            this.lcckeTwapDelay3.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay3)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl47;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Location = new System.Drawing.Point(0, 264);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Name = "layoutControlItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Size = new System.Drawing.Size(356, 6);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).TextVisible = false;
            // 
            // lciTWAP_MinVol1
            // 
            this.lciTWAP_MinVol1.Control = this.labelControl49;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol1)).Location = new System.Drawing.Point(0, 270);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol1)).Name = "lciTWAP_MinVol1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol1)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol1)).Size = new System.Drawing.Size(356, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol1)).TextVisible = false;
            // 
            // lciTWAP_MinVol3
            // 
            this.lciTWAP_MinVol3.Control = this.txt_TWAP_MinVol;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol3)).Location = new System.Drawing.Point(247, 288);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol3)).Name = "lciTWAP_MinVol3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol3)).Size = new System.Drawing.Size(109, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol3)).Text = "   单笔最小委托数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol3)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol3)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol3)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTWAP_MinVol2
            // 
            this.lciTWAP_MinVol2.Control = this.cbe_TWAP_CheckMinVol;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol2)).Location = new System.Drawing.Point(0, 288);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol2)).Name = "lciTWAP_MinVol2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol2)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol2)).Size = new System.Drawing.Size(247, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol2)).Text = "   最小委托数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTWAP_MinVol2)).TextSize = new System.Drawing.Size(96, 14);
            // 
            // lcckeTwapDelay5
            // 
            this.lcckeTwapDelay5.Control = this.spanTwapDelayBatch;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay5)).Location = new System.Drawing.Point(58, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay5)).Name = "lcckeTwapDelay5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay5)).Size = new System.Drawing.Size(83, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay5)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay5)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcckeTwapDelay5)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tpovPage
            // 
            this.tpovPage.Caption = "POV";
            this.tpovPage.Controls.Add(this.lytTPOV);
            this.tpovPage.Name = "tpovPage";
            this.tpovPage.Size = new System.Drawing.Size(393, 336);
            this.tpovPage.ToolTip = "POV：比例成交算法，根据行情盘口按比例下单。";
            // 
            // lytTPOV
            // 
            this.lytTPOV.AllowCustomization = false;
            this.lytTPOV.BackColor = System.Drawing.Color.Transparent;
            this.lytTPOV.Controls.Add(this.lcPOVPriceLmtUp);
            this.lytTPOV.Controls.Add(this.lcPOVPriceLmtDW);
            this.lytTPOV.Controls.Add(this.lblPOV2);
            this.lytTPOV.Controls.Add(this.labelControl34);
            this.lytTPOV.Controls.Add(this.lblPOV1);
            this.lytTPOV.Controls.Add(this.labelControl8);
            this.lytTPOV.Controls.Add(this.labelControl14);
            this.lytTPOV.Controls.Add(this.labelControl13);
            this.lytTPOV.Controls.Add(this.labelControl10);
            this.lytTPOV.Controls.Add(this.btn_TPOVCancle);
            this.lytTPOV.Controls.Add(this.spinTPOVFreq);
            this.lytTPOV.Controls.Add(this.PlaceTPOVOrderBtn);
            this.lytTPOV.Controls.Add(this.spinTPOVRatio);
            this.lytTPOV.Controls.Add(this.cmbTPOVDepth);
            this.lytTPOV.Controls.Add(this.cmbLimitPriceTypeTPOV);
            this.lytTPOV.Controls.Add(this.txtTPOVUPPrice);
            this.lytTPOV.Controls.Add(this.txtTPOVDOWNPrice);
            this.lytTPOV.Controls.Add(this.spTPOVRatio);
            this.lytTPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTPOV.Location = new System.Drawing.Point(0, 0);
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.Root = this.Root;
            this.lytTPOV.Size = new System.Drawing.Size(393, 336);
            this.lytTPOV.TabIndex = 0;
            this.lytTPOV.Text = "layoutControl1";
            // 
            // lcPOVPriceLmtUp
            // 
            this.lcPOVPriceLmtUp.Location = new System.Drawing.Point(352, 135);
            this.lcPOVPriceLmtUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcPOVPriceLmtUp.Name = "lcPOVPriceLmtUp";
            this.lcPOVPriceLmtUp.Size = new System.Drawing.Size(12, 14);
            this.lcPOVPriceLmtUp.StyleController = this.lytTPOV;
            this.lcPOVPriceLmtUp.TabIndex = 38;
            this.lcPOVPriceLmtUp.Text = "元";
            // 
            // lcPOVPriceLmtDW
            // 
            this.lcPOVPriceLmtDW.Location = new System.Drawing.Point(352, 159);
            this.lcPOVPriceLmtDW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcPOVPriceLmtDW.Name = "lcPOVPriceLmtDW";
            this.lcPOVPriceLmtDW.Size = new System.Drawing.Size(12, 14);
            this.lcPOVPriceLmtDW.StyleController = this.lytTPOV;
            this.lcPOVPriceLmtDW.TabIndex = 37;
            this.lcPOVPriceLmtDW.Text = "元";
            // 
            // lblPOV2
            // 
            this.lblPOV2.Location = new System.Drawing.Point(12, 180);
            this.lblPOV2.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblPOV2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblPOV2.Name = "lblPOV2";
            this.lblPOV2.Size = new System.Drawing.Size(369, 2);
            this.lblPOV2.StyleController = this.lytTPOV;
            this.lblPOV2.TabIndex = 35;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl34.Appearance.Options.UseForeColor = true;
            this.labelControl34.Location = new System.Drawing.Point(20, 90);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.StyleController = this.lytTPOV;
            this.labelControl34.TabIndex = 34;
            this.labelControl34.Text = "价格设置";
            // 
            // lblPOV1
            // 
            this.lblPOV1.Location = new System.Drawing.Point(12, 84);
            this.lblPOV1.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblPOV1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblPOV1.Name = "lblPOV1";
            this.lblPOV1.Size = new System.Drawing.Size(369, 2);
            this.lblPOV1.StyleController = this.lytTPOV;
            this.lblPOV1.TabIndex = 33;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl8.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl8.ImageOptions.SvgImage")));
            this.labelControl8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl8.Location = new System.Drawing.Point(12, 302);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(87, 20);
            this.labelControl8.StyleController = this.lytTPOV;
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Tag = "1";
            this.labelControl8.Text = "什么是POV?";
            this.labelControl8.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            this.labelControl14.Location = new System.Drawing.Point(368, 132);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl14.Size = new System.Drawing.Size(13, 18);
            this.labelControl14.StyleController = this.lytTPOV;
            this.labelControl14.TabIndex = 31;
            this.labelControl14.Tag = "TWAP";
            this.labelControl14.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.ImageOptions.Image")));
            this.labelControl13.Location = new System.Drawing.Point(368, 156);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl13.Size = new System.Drawing.Size(13, 18);
            this.labelControl13.StyleController = this.lytTPOV;
            this.labelControl13.TabIndex = 30;
            this.labelControl13.Tag = "TWAP";
            this.labelControl13.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(368, 186);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl10.Size = new System.Drawing.Size(13, 18);
            this.labelControl10.StyleController = this.lytTPOV;
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Tag = "TWAP";
            this.labelControl10.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // btn_TPOVCancle
            // 
            this.btn_TPOVCancle.Location = new System.Drawing.Point(331, 301);
            this.btn_TPOVCancle.MaximumSize = new System.Drawing.Size(50, 23);
            this.btn_TPOVCancle.MinimumSize = new System.Drawing.Size(50, 23);
            this.btn_TPOVCancle.Name = "btn_TPOVCancle";
            this.btn_TPOVCancle.Size = new System.Drawing.Size(50, 23);
            this.btn_TPOVCancle.StyleController = this.lytTPOV;
            this.btn_TPOVCancle.TabIndex = 8;
            this.btn_TPOVCancle.Text = "取消";
            this.btn_TPOVCancle.Click += new System.EventHandler(this.btn_TPOVCancle_Click);
            // 
            // spinTPOVFreq
            // 
            this.spinTPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq.Location = new System.Drawing.Point(119, 60);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(263, 20);
            this.spinTPOVFreq.StyleController = this.lytTPOV;
            this.spinTPOVFreq.TabIndex = 7;
            // 
            // PlaceTPOVOrderBtn
            // 
            this.PlaceTPOVOrderBtn.Location = new System.Drawing.Point(277, 301);
            this.PlaceTPOVOrderBtn.MaximumSize = new System.Drawing.Size(50, 23);
            this.PlaceTPOVOrderBtn.MinimumSize = new System.Drawing.Size(50, 23);
            this.PlaceTPOVOrderBtn.Name = "PlaceTPOVOrderBtn";
            this.PlaceTPOVOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTPOVOrderBtn.Size = new System.Drawing.Size(50, 23);
            this.PlaceTPOVOrderBtn.StyleController = this.lytTPOV;
            this.PlaceTPOVOrderBtn.TabIndex = 6;
            this.PlaceTPOVOrderBtn.Text = "确认";
            this.PlaceTPOVOrderBtn.Click += new System.EventHandler(this.PlaceTPOVOrderBtn_Click);
            // 
            // spinTPOVRatio
            // 
            this.spinTPOVRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Location = new System.Drawing.Point(119, 36);
            this.spinTPOVRatio.Name = "spinTPOVRatio";
            this.spinTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTPOVRatio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.IsFloatValue = false;
            this.spinTPOVRatio.Properties.Mask.EditMask = "N00";
            this.spinTPOVRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTPOVRatio.Size = new System.Drawing.Size(263, 20);
            this.spinTPOVRatio.StyleController = this.lytTPOV;
            this.spinTPOVRatio.TabIndex = 6;
            // 
            // cmbTPOVDepth
            // 
            this.cmbTPOVDepth.EditValue = "对手价三";
            this.cmbTPOVDepth.Location = new System.Drawing.Point(119, 12);
            this.cmbTPOVDepth.Name = "cmbTPOVDepth";
            this.cmbTPOVDepth.Properties.AllowFocused = false;
            this.cmbTPOVDepth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTPOVDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTPOVDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTPOVDepth.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTPOVDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTPOVDepth.Size = new System.Drawing.Size(263, 20);
            this.cmbTPOVDepth.StyleController = this.lytTPOV;
            this.cmbTPOVDepth.TabIndex = 5;
            // 
            // cmbLimitPriceTypeTPOV
            // 
            this.cmbLimitPriceTypeTPOV.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeTPOV.Location = new System.Drawing.Point(119, 108);
            this.cmbLimitPriceTypeTPOV.Name = "cmbLimitPriceTypeTPOV";
            this.cmbLimitPriceTypeTPOV.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeTPOV.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeTPOV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeTPOV.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeTPOV.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启用价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeTPOV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeTPOV.Size = new System.Drawing.Size(263, 20);
            this.cmbLimitPriceTypeTPOV.StyleController = this.lytTPOV;
            this.cmbLimitPriceTypeTPOV.TabIndex = 8;
            this.cmbLimitPriceTypeTPOV.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeTPOV_SelectedIndexChanged);
            // 
            // txtTPOVUPPrice
            // 
            this.txtTPOVUPPrice.Location = new System.Drawing.Point(119, 132);
            this.txtTPOVUPPrice.Name = "txtTPOVUPPrice";
            this.txtTPOVUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTPOVUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTPOVUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTPOVUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTPOVUPPrice.Size = new System.Drawing.Size(230, 20);
            this.txtTPOVUPPrice.StyleController = this.lytTPOV;
            this.txtTPOVUPPrice.TabIndex = 9;
            // 
            // txtTPOVDOWNPrice
            // 
            this.txtTPOVDOWNPrice.Location = new System.Drawing.Point(119, 156);
            this.txtTPOVDOWNPrice.Name = "txtTPOVDOWNPrice";
            this.txtTPOVDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTPOVDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTPOVDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTPOVDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTPOVDOWNPrice.Size = new System.Drawing.Size(230, 20);
            this.txtTPOVDOWNPrice.StyleController = this.lytTPOV;
            this.txtTPOVDOWNPrice.TabIndex = 10;
            // 
            // spTPOVRatio
            // 
            this.spTPOVRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio.Location = new System.Drawing.Point(119, 186);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Size = new System.Drawing.Size(246, 20);
            this.spTPOVRatio.StyleController = this.lytTPOV;
            this.spTPOVRatio.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem30,
            this.layoutControlItem7,
            this.layoutControlItem79,
            this.lciTPOV_UP,
            this.LciTPOV_Down,
            this.layoutControlItem82,
            this.LciTPOVTIP_UP,
            this.LciTPOVTIP_Down,
            this.layoutControlItem90,
            this.layoutControlItem76,
            this.layoutControlItem112,
            this.layoutControlItem120,
            this.layoutControlItem121,
            this.LciTPOV_Down2,
            this.lciTPOV_UP2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(393, 336);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbTPOVDepth;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
        }
    }
}
