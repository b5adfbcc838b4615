/*
 * Builds the TWAP-add settings panel by adding editors to one layout control and then placing them
 * through layout items.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.S07.separate_make
{
    public partial class BTRStrategySettingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every checkbox gets a distinct numeric Tag and shares Ck_CheckedChanged, and the
        /// per-order min/max volume rows start hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(BTRStrategySettingForm)
            );

            this.layoutControl7.Controls.Add(this.labelControl17);
            this.layoutControl7.Controls.Add(this.ckTwapAddRunVol);
            this.layoutControl7.Controls.Add(this.spTwapAddMaxVol);
            this.layoutControl7.Controls.Add(this.spTWAPAddMinVol);
            this.layoutControl7.Controls.Add(this.ck_TwapAddAutoVolType);
            this.layoutControl7.Controls.Add(this.cbeTwapAddAutoVol);
            this.layoutControl7.Controls.Add(this.timeTWAPAddStart);
            this.layoutControl7.Controls.Add(this.timeTWAPAddEnd);
            this.layoutControl7.Controls.Add(this.spinTWAPAddFreq);
            this.layoutControl7.Controls.Add(this.cbTwapAddPriceType);
            this.layoutControl7.Controls.Add(this.cmbTwapAddRadioType);
            this.layoutControl7.Controls.Add(this.spTWAPAddRatio);
            this.layoutControl7.Controls.Add(this.lciTwapAddRadioTip);
            this.layoutControl7.Controls.Add(this.cbeTwapAddLeftVolTradeType);
            this.layoutControl7.Controls.Add(this.cbTwapAddVolumeType);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_BeginTime);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_EndTime);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_Inter);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_PriceType);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_PriceFloatTick);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_VolumeType);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_FinalTrade);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup9;
            this.layoutControl7.Size = new System.Drawing.Size(466, 246);
            this.layoutControl7.TabIndex = 1;
            this.layoutControl7.Text = "layoutControl7";

            // 
            // cbeTwapAddInterTime
            // 
            this.cbeTwapAddInterTime.EditValue = "指定间隔";
            this.cbeTwapAddInterTime.Location = new System.Drawing.Point(111, 60);
            this.cbeTwapAddInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddInterTime.Name = "cbeTwapAddInterTime";
            this.cbeTwapAddInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbeTwapAddInterTime.Properties.Items.AddRange(new object[] {
                "指定间隔",
                "自动计算"
            });
            this.cbeTwapAddInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddInterTime.Size = new System.Drawing.Size(200, 20);
            this.cbeTwapAddInterTime.StyleController = this.layoutControl7;
            this.cbeTwapAddInterTime.TabIndex = 61;

            //
            // labelControl14
            //
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)resources.GetObject("labelControl14.ImageOptions.Image"));
            this.labelControl14.Location = new System.Drawing.Point(438, 134);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(16, 16);
            this.labelControl14.StyleController = this.layoutControl7;
            this.labelControl14.TabIndex = 60;
            this.labelControl14.ToolTip = "低费用：按最小费用拆单；\r\n低冲击：按最低冲击拆单；\r\n自动：根据时间和数量自动选择拆单数量；";

            //
            // labelControl15
            //
            this.labelControl15.ImageOptions.Image = ((System.Drawing.Image)resources.GetObject("labelControl15.ImageOptions.Image"));
            this.labelControl15.Location = new System.Drawing.Point(438, 206);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(16, 16);
            this.labelControl15.StyleController = this.layoutControl7;
            this.labelControl15.TabIndex = 59;
            this.labelControl15.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";

            //
            // labelControl16
            //
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)resources.GetObject("labelControl16.ImageOptions.Image"));
            this.labelControl16.Location = new System.Drawing.Point(438, 180);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(16, 20);
            this.labelControl16.StyleController = this.layoutControl7;
            this.labelControl16.TabIndex = 58;
            this.labelControl16.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ";

            //
            // labelControl17
            //
            this.labelControl17.ImageOptions.Image = ((System.Drawing.Image)resources.GetObject("labelControl17.ImageOptions.Image"));
            this.labelControl17.Location = new System.Drawing.Point(438, 110);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(16, 16);
            this.labelControl17.StyleController = this.layoutControl7;
            this.labelControl17.TabIndex = 57;
            this.labelControl17.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";

            // 
            // ckTwapAddRunVol
            // 
            this.ckTwapAddRunVol.Location = new System.Drawing.Point(12, 156);
            this.ckTwapAddRunVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckTwapAddRunVol.Name = "ckTwapAddRunVol";
            this.ckTwapAddRunVol.Properties.Caption = "";
            this.ckTwapAddRunVol.Size = new System.Drawing.Size(20, 19);
            this.ckTwapAddRunVol.StyleController = this.layoutControl7;
            this.ckTwapAddRunVol.TabIndex = 56;
            this.ckTwapAddRunVol.Tag = "60";
            this.ckTwapAddRunVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            //
            // spTwapAddMaxVol
            //
            this.spTwapAddMaxVol.EditValue = 100m;
            this.spTwapAddMaxVol.Location = new System.Drawing.Point(321, 156);
            this.spTwapAddMaxVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTwapAddMaxVol.Name = "spTwapAddMaxVol";
            this.spTwapAddMaxVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spTwapAddMaxVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTwapAddMaxVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.spTwapAddMaxVol.Properties.Increment = 100m;
            this.spTwapAddMaxVol.Properties.Mask.EditMask = "N00";
            this.spTwapAddMaxVol.Properties.MaxValue = 1000000m;
            this.spTwapAddMaxVol.Properties.MinValue = 1m;
            this.spTwapAddMaxVol.Size = new System.Drawing.Size(133, 20);
            this.spTwapAddMaxVol.StyleController = this.layoutControl7;
            this.spTwapAddMaxVol.TabIndex = 55;

            //
            // spTWAPAddMinVol
            //
            this.spTWAPAddMinVol.EditValue = 100m;
            this.spTWAPAddMinVol.Location = new System.Drawing.Point(137, 156);
            this.spTWAPAddMinVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddMinVol.Name = "spTWAPAddMinVol";
            this.spTWAPAddMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.spTWAPAddMinVol.Properties.Increment = 100m;
            this.spTWAPAddMinVol.Properties.Mask.EditMask = "N00";
            this.spTWAPAddMinVol.Properties.MaxValue = 1000000m;
            this.spTWAPAddMinVol.Properties.MinValue = 1m;
            this.spTWAPAddMinVol.Size = new System.Drawing.Size(105, 20);
            this.spTWAPAddMinVol.StyleController = this.layoutControl7;
            this.spTWAPAddMinVol.TabIndex = 54;

            //
            // ck_TwapAddAutoVolType
            //
            this.ck_TwapAddAutoVolType.Location = new System.Drawing.Point(12, 132);
            this.ck_TwapAddAutoVolType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TwapAddAutoVolType.Name = "ck_TwapAddAutoVolType";
            this.ck_TwapAddAutoVolType.Properties.Caption = "";
            this.ck_TwapAddAutoVolType.Size = new System.Drawing.Size(20, 19);
            this.ck_TwapAddAutoVolType.StyleController = this.layoutControl7;
            this.ck_TwapAddAutoVolType.TabIndex = 53;
            this.ck_TwapAddAutoVolType.Tag = "59";
            this.ck_TwapAddAutoVolType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            //
            // cbeTwapAddAutoVol
            //
            this.cbeTwapAddAutoVol.EditValue = "自动";
            this.cbeTwapAddAutoVol.Location = new System.Drawing.Point(111, 132);
            this.cbeTwapAddAutoVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddAutoVol.Name = "cbeTwapAddAutoVol";
            this.cbeTwapAddAutoVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddAutoVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddAutoVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbeTwapAddAutoVol.Properties.Items.AddRange(new object[] {
                "自动",
                "低费用",
                "低冲击"
            });
            this.cbeTwapAddAutoVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddAutoVol.Size = new System.Drawing.Size(323, 20);
            this.cbeTwapAddAutoVol.StyleController = this.layoutControl7;
            this.cbeTwapAddAutoVol.TabIndex = 52;

            //
            // timeTWAPAddStart
            //
            this.timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart.Location = new System.Drawing.Point(111, 12);
            this.timeTWAPAddStart.Name = "timeTWAPAddStart";
            this.timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart.Size = new System.Drawing.Size(343, 20);
            this.timeTWAPAddStart.StyleController = this.layoutControl7;
            this.timeTWAPAddStart.TabIndex = 12;

            //
            // timeTWAPAddEnd
            //
            this.timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd.Location = new System.Drawing.Point(111, 36);
            this.timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            this.timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd.Size = new System.Drawing.Size(343, 20);
            this.timeTWAPAddEnd.StyleController = this.layoutControl7;
            this.timeTWAPAddEnd.TabIndex = 13;

            //
            // spinTWAPAddFreq
            //
            this.spinTWAPAddFreq.EditValue = 30m;
            this.spinTWAPAddFreq.Location = new System.Drawing.Point(315, 60);
            this.spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            this.spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.spinTWAPAddFreq.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq.Size = new System.Drawing.Size(139, 20);
            this.spinTWAPAddFreq.StyleController = this.layoutControl7;
            this.spinTWAPAddFreq.TabIndex = 14;

            //
            // cbTwapAddPriceType
            //
            this.cbTwapAddPriceType.EditValue = "本方价一";
            this.cbTwapAddPriceType.Location = new System.Drawing.Point(111, 84);
            this.cbTwapAddPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddPriceType.Name = "cbTwapAddPriceType";
            this.cbTwapAddPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbTwapAddPriceType.Properties.DropDownRows = 12;
            this.cbTwapAddPriceType.Properties.Items.AddRange(new object[] {
                "对手价一",
                "对手价二",
                "对手价三",
                "对手价四",
                "对手价五",
                "最优五档转撤销",
                "本方价一",
                "本方价二",
                "本方价三",
                "本方价四",
                "本方价五",
                "最新价",
                "本方最优",
                "对手方最优"
            });
            this.cbTwapAddPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddPriceType.Size = new System.Drawing.Size(343, 20);
            this.cbTwapAddPriceType.StyleController = this.layoutControl7;
            this.cbTwapAddPriceType.TabIndex = 7;

            //
            // cmbTwapAddRadioType
            //
            this.cmbTwapAddRadioType.EditValue = "浮动";
            this.cmbTwapAddRadioType.Location = new System.Drawing.Point(137, 108);
            this.cmbTwapAddRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            this.cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
                "比例",
                "浮动"
            });
            this.cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType.Size = new System.Drawing.Size(174, 20);
            this.cmbTwapAddRadioType.StyleController = this.layoutControl7;
            this.cmbTwapAddRadioType.TabIndex = 35;

            //
            // spTWAPAddRatio
            //
            this.spTWAPAddRatio.EditValue = 1m;
            this.spTWAPAddRatio.Location = new System.Drawing.Point(315, 108);
            this.spTWAPAddRatio.Name = "spTWAPAddRatio";
            this.spTWAPAddRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.spTWAPAddRatio.Size = new System.Drawing.Size(92, 20);
            this.spTWAPAddRatio.StyleController = this.layoutControl7;
            this.spTWAPAddRatio.TabIndex = 20;

            //
            // lciTwapAddRadioTip
            //
            this.lciTwapAddRadioTip.Location = new System.Drawing.Point(411, 111);
            this.lciTwapAddRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            this.lciTwapAddRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapAddRadioTip.StyleController = this.layoutControl7;
            this.lciTwapAddRadioTip.TabIndex = 36;
            this.lciTwapAddRadioTip.Text = "Tick";

            //
            // cbeTwapAddLeftVolTradeType
            //
            this.cbeTwapAddLeftVolTradeType.EditValue = " 全部成交";
            this.cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(111, 204);
            this.cbeTwapAddLeftVolTradeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddLeftVolTradeType.Name = "cbeTwapAddLeftVolTradeType";
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddLeftVolTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbeTwapAddLeftVolTradeType.Properties.DropDownRows = 2;
            this.cbeTwapAddLeftVolTradeType.Properties.Items.AddRange(new object[] {
                " 全部成交",
                "忽略"
            });
            this.cbeTwapAddLeftVolTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(323, 20);
            this.cbeTwapAddLeftVolTradeType.StyleController = this.layoutControl7;
            this.cbeTwapAddLeftVolTradeType.TabIndex = 39;

            //
            // cbTwapAddVolumeType
            //
            this.cbTwapAddVolumeType.EditValue = "全部成交";
            this.cbTwapAddVolumeType.Location = new System.Drawing.Point(111, 180);
            this.cbTwapAddVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            this.cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbTwapAddVolumeType.Properties.Items.AddRange(new object[] {
                "全部成交",
                "时间比例"
            });
            this.cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType.Size = new System.Drawing.Size(323, 20);
            this.cbTwapAddVolumeType.StyleController = this.layoutControl7;
            this.cbTwapAddVolumeType.TabIndex = 21;

            //
            // ck_TWAPAdd_BeginTime
            //
            this.ck_TWAPAdd_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAPAdd_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_BeginTime.Name = "ck_TWAPAdd_BeginTime";
            this.ck_TWAPAdd_BeginTime.Properties.Caption = "";
            this.ck_TWAPAdd_BeginTime.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_BeginTime.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_BeginTime.TabIndex = 41;
            this.ck_TWAPAdd_BeginTime.Tag = "50";
            this.ck_TWAPAdd_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            //
            // ck_TWAPAdd_EndTime
            //
            this.ck_TWAPAdd_EndTime.Location = new System.Drawing.Point(12, 36);
            this.ck_TWAPAdd_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_EndTime.Name = "ck_TWAPAdd_EndTime";
            this.ck_TWAPAdd_EndTime.Properties.Caption = "";
            this.ck_TWAPAdd_EndTime.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_EndTime.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_EndTime.TabIndex = 42;
            this.ck_TWAPAdd_EndTime.Tag = "51";
            this.ck_TWAPAdd_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            //
            // ck_TWAPAdd_Inter
            //
            this.ck_TWAPAdd_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_TWAPAdd_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_Inter.Name = "ck_TWAPAdd_Inter";
            this.ck_TWAPAdd_Inter.Properties.Caption = "";
            this.ck_TWAPAdd_Inter.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_Inter.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_Inter.TabIndex = 43;
            this.ck_TWAPAdd_Inter.Tag = "52";
            this.ck_TWAPAdd_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            //
            // ck_TWAPAdd_PriceType
            //
            this.ck_TWAPAdd_PriceType.Location = new System.Drawing.Point(12, 84);
            this.ck_TWAPAdd_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_PriceType.Name = "ck_TWAPAdd_PriceType";
            this.ck_TWAPAdd_PriceType.Properties.Caption = "";
            this.ck_TWAPAdd_PriceType.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_PriceType.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_PriceType.TabIndex = 44;
            this.ck_TWAPAdd_PriceType.Tag = "53";
            this.ck_TWAPAdd_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            //
            // ck_TWAPAdd_PriceFloatTick
            //
            this.ck_TWAPAdd_PriceFloatTick.Location = new System.Drawing.Point(12, 108);
            this.ck_TWAPAdd_PriceFloatTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_PriceFloatTick.Name = "ck_TWAPAdd_PriceFloatTick";
            this.ck_TWAPAdd_PriceFloatTick.Properties.Caption = "";
            this.ck_TWAPAdd_PriceFloatTick.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_PriceFloatTick.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_PriceFloatTick.TabIndex = 45;
            this.ck_TWAPAdd_PriceFloatTick.Tag = "54";
            this.ck_TWAPAdd_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            //
            // ck_TWAPAdd_VolumeType
            //
            this.ck_TWAPAdd_VolumeType.Location = new System.Drawing.Point(12, 180);
            this.ck_TWAPAdd_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_VolumeType.Name = "ck_TWAPAdd_VolumeType";
            this.ck_TWAPAdd_VolumeType.Properties.Caption = "";
            this.ck_TWAPAdd_VolumeType.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_VolumeType.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_VolumeType.TabIndex = 50;
            this.ck_TWAPAdd_VolumeType.Tag = "56";
            this.ck_TWAPAdd_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            //
            // ck_TWAPAdd_FinalTrade
            //
            this.ck_TWAPAdd_FinalTrade.Location = new System.Drawing.Point(12, 204);
            this.ck_TWAPAdd_FinalTrade.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_FinalTrade.Name = "ck_TWAPAdd_FinalTrade";
            this.ck_TWAPAdd_FinalTrade.Properties.Caption = "";
            this.ck_TWAPAdd_FinalTrade.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_FinalTrade.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_FinalTrade.TabIndex = 51;
            this.ck_TWAPAdd_FinalTrade.Tag = "57";
            this.ck_TWAPAdd_FinalTrade.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            //
            // layoutControlGroup9
            //
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem3,
                this.layoutControlItem5,
                this.lcTwapAddInterTimeTip,
                this.layoutControlItem7,
                this.lciTWAPAddRadioType,
                this.LciTwapAddDFloat,
                this.LciTWAPAddRadioTypePencet,
                this.layoutControlItem13,
                this.layoutControlItem40,
                this.emptySpaceItem12,
                this.layoutControlItem41,
                this.layoutControlItem42,
                this.layoutControlItem89,
                this.layoutControlItem91,
                this.layoutControlItem92,
                this.layoutControlItem93,
                this.layoutControlItem94,
                this.layoutControlItem95,
                this.layoutControlItem96,
                this.lcTwapAddRunMinVol,
                this.lcTwapAddRunMaxVol,
                this.lcTwapAddRunVol,
                this.LCTWAPAddTip1,
                this.layoutControlItem97,
                this.layoutControlItem98,
                this.LCTWAPAddTip2,
                this.layoutControlItem105
            });
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(466, 246);
            this.layoutControlGroup9.TextVisible = false;

            //
            // layoutControlItem3 (开始时间)
            //
            this.layoutControlItem3.Control = this.timeTWAPAddStart;
            this.layoutControlItem3.CustomizationFormText = "开始时间";
            this.layoutControlItem3.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem3.Name = "layoutControlItem68";
            this.layoutControlItem3.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem3.Text = "开始时间";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);

            //
            // layoutControlItem5 (结束时间)
            //
            this.layoutControlItem5.Control = this.timeTWAPAddEnd;
            this.layoutControlItem5.CustomizationFormText = "结束时间";
            this.layoutControlItem5.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem5.Name = "layoutControlItem79";
            this.layoutControlItem5.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem5.Text = "结束时间";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);

            //
            // lcTwapAddInterTimeTip (下单间隔)
            //
            this.lcTwapAddInterTimeTip.Control = this.spinTWAPAddFreq;
            this.lcTwapAddInterTimeTip.CustomizationFormText = "下单间隔(秒)";
            this.lcTwapAddInterTimeTip.Location = new System.Drawing.Point(303, 48);
            this.lcTwapAddInterTimeTip.Name = "lcTwapAddInterTimeTip";
            this.lcTwapAddInterTimeTip.Size = new System.Drawing.Size(143, 24);
            this.lcTwapAddInterTimeTip.Text = "下单间隔(秒)";
            this.lcTwapAddInterTimeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddInterTimeTip.TextVisible = false;

            //
            // layoutControlItem7
            //
            this.layoutControlItem7.Control = this.cbTwapAddPriceType;
            this.layoutControlItem7.CustomizationFormText = "价格类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(24, 72);
            this.layoutControlItem7.Name = "layoutControlItem83";
            this.layoutControlItem7.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem7.Text = "价格类型";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);

            //
            // lciTWAPAddRadioType
            //
            this.lciTWAPAddRadioType.Control = this.cmbTwapAddRadioType;
            this.lciTWAPAddRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPAddRadioType.Location = new System.Drawing.Point(24, 96);
            this.lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            this.lciTWAPAddRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciTWAPAddRadioType.Size = new System.Drawing.Size(279, 24);
            this.lciTWAPAddRadioType.Text = "价格浮动类型";
            this.lciTWAPAddRadioType.TextSize = new System.Drawing.Size(72, 14);

            //
            // LciTwapAddDFloat
            //
            this.LciTwapAddDFloat.Control = this.spTWAPAddRatio;
            this.LciTwapAddDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciTwapAddDFloat.Location = new System.Drawing.Point(303, 96);
            this.LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Size = new System.Drawing.Size(96, 24);
            this.LciTwapAddDFloat.Text = "价格浮动比例(%)";
            this.LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat.TextVisible = false;

            //
            // LciTWAPAddRadioTypePencet
            //
            this.LciTWAPAddRadioTypePencet.Control = this.lciTwapAddRadioTip;
            this.LciTWAPAddRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPAddRadioTypePencet.CustomizationFormText = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(399, 96);
            this.LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPAddRadioTypePencet.Text = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet.TextVisible = false;
            this.LciTWAPAddRadioTypePencet.TrimClientAreaToControl = false;

            //
            // layoutControlItem13 (尾单处理)
            //
            this.layoutControlItem13.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem13.CustomizationFormText = "尾单处理";
            this.layoutControlItem13.Location = new System.Drawing.Point(24, 192);
            this.layoutControlItem13.Name = "layoutControlItem84";
            this.layoutControlItem13.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem13.Text = "尾单处理";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);

            //
            // layoutControlItem40 (暂停后运行)
            //
            this.layoutControlItem40.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem40.CustomizationFormText = "目标量设置";
            this.layoutControlItem40.Location = new System.Drawing.Point(24, 168);
            this.layoutControlItem40.Name = "layoutControlItem85";
            this.layoutControlItem40.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem40.Text = "暂停后运行";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(72, 14);

            //
            // emptySpaceItem12
            //
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(446, 10);
            this.emptySpaceItem12.Text = "emptySpaceItem6";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);

            //
            // layoutControlItem41 (开始时间Ck)
            //
            this.layoutControlItem41.Control = this.ck_TWAPAdd_BeginTime;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem86";
            this.layoutControlItem41.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem41.Text = "layoutControlItem38";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;

            //
            // layoutControlItem42 (结束时间Ck)
            //
            this.layoutControlItem42.Control = this.ck_TWAPAdd_EndTime;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem42.Name = "layoutControlItem87";
            this.layoutControlItem42.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem42.Text = "layoutControlItem39";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;

            //
            // layoutControlItem89 (下单间隔Ck)
            //
            this.layoutControlItem89.Control = this.ck_TWAPAdd_Inter;
            this.layoutControlItem89.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem89.Name = "layoutControlItem88";
            this.layoutControlItem89.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem89.Text = "layoutControlItem42";
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextVisible = false;

            //
            // layoutControlItem91 (价格类型Ck)
            //
            this.layoutControlItem91.Control = this.ck_TWAPAdd_PriceType;
            this.layoutControlItem91.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem91.Name = "layoutControlItem89";
            this.layoutControlItem91.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem91.Text = "layoutControlItem43";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextVisible = false;

            //
            // layoutControlItem92 (价格浮动ticketCk)
            //
            this.layoutControlItem92.Control = this.ck_TWAPAdd_PriceFloatTick;
            this.layoutControlItem92.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem92.Name = "layoutControlItem90";
            this.layoutControlItem92.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem92.Text = "layoutControlItem44";
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;

            //
            // layoutControlItem93 (目标量设置Ck)
            //
            this.layoutControlItem93.Control = this.ck_TWAPAdd_VolumeType;
            this.layoutControlItem93.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem93.Name = "layoutControlItem92";
            this.layoutControlItem93.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem93.Text = "layoutControlItem49";
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;

            //
            // layoutControlItem94 (尾单处理Ck)
            //
            this.layoutControlItem94.Control = this.ck_TWAPAdd_FinalTrade;
            this.layoutControlItem94.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem94.Name = "layoutControlItem93";
            this.layoutControlItem94.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem94.Text = "layoutControlItem51";
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;

            //
            // layoutControlItem95 (数量计算)
            //
            this.layoutControlItem95.Control = this.cbeTwapAddAutoVol;
            this.layoutControlItem95.Location = new System.Drawing.Point(24, 120);
            this.layoutControlItem95.Name = "layoutControlItem91";
            this.layoutControlItem95.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem95.Text = "数量计算";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(72, 14);

            // layoutControlItem96 (数量计算Ck)
            this.layoutControlItem96.Control = this.ck_TwapAddAutoVolType;
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem96.Name = "layoutControlItem94";
            this.layoutControlItem96.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextVisible = false;

            //
            // lcTwapAddRunMinVol
            //
            this.lcTwapAddRunMinVol.Control = this.spTWAPAddMinVol;
            this.lcTwapAddRunMinVol.Location = new System.Drawing.Point(24, 144);
            this.lcTwapAddRunMinVol.Name = "lcTwapAddRunMinVol";
            this.lcTwapAddRunMinVol.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lcTwapAddRunMinVol.Size = new System.Drawing.Size(210, 24);
            this.lcTwapAddRunMinVol.Text = "单笔最小数量";
            this.lcTwapAddRunMinVol.TextSize = new System.Drawing.Size(72, 14);
            this.lcTwapAddRunMinVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //
            // lcTwapAddRunMaxVol
            //
            this.lcTwapAddRunMaxVol.Control = this.spTwapAddMaxVol;
            this.lcTwapAddRunMaxVol.Location = new System.Drawing.Point(234, 144);
            this.lcTwapAddRunMaxVol.Name = "lcTwapAddRunMaxVol";
            this.lcTwapAddRunMaxVol.Size = new System.Drawing.Size(212, 24);
            this.lcTwapAddRunMaxVol.Text = "单笔最大数量";
            this.lcTwapAddRunMaxVol.TextSize = new System.Drawing.Size(72, 14);
            this.lcTwapAddRunMaxVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //
            // lcTwapAddRunVol
            //
            this.lcTwapAddRunVol.Control = this.ckTwapAddRunVol;
            this.lcTwapAddRunVol.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcTwapAddRunVol.Location = new System.Drawing.Point(0, 144);
            this.lcTwapAddRunVol.Name = "lcTwapAddRunVol";
            this.lcTwapAddRunVol.Size = new System.Drawing.Size(24, 24);
            this.lcTwapAddRunVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddRunVol.TextVisible = false;
            this.lcTwapAddRunVol.TrimClientAreaToControl = false;
            this.lcTwapAddRunVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //
            // LCTWAPAddTip1
            //
            this.LCTWAPAddTip1.Control = this.labelControl17;
            this.LCTWAPAddTip1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCTWAPAddTip1.Location = new System.Drawing.Point(426, 96);
            this.LCTWAPAddTip1.Name = "LCTWAPAddTip1";
            this.LCTWAPAddTip1.Size = new System.Drawing.Size(20, 24);
            this.LCTWAPAddTip1.TextSize = new System.Drawing.Size(0, 0);
            this.LCTWAPAddTip1.TextVisible = false;
            this.LCTWAPAddTip1.TrimClientAreaToControl = false;

            //
            // layoutControlItem97
            //
            this.layoutControlItem97.Control = this.labelControl16;
            this.layoutControlItem97.Location = new System.Drawing.Point(426, 168);
            this.layoutControlItem97.MinSize = new System.Drawing.Size(17, 17);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem97.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem97.TextVisible = false;

            //
            // layoutControlItem98
            //
            this.layoutControlItem98.Control = this.labelControl15;
            this.layoutControlItem98.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem98.Location = new System.Drawing.Point(426, 192);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextVisible = false;
            this.layoutControlItem98.TrimClientAreaToControl = false;

            //
            // LCTWAPAddTip2
            //
            this.LCTWAPAddTip2.Control = this.labelControl14;
            this.LCTWAPAddTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCTWAPAddTip2.Location = new System.Drawing.Point(426, 120);
            this.LCTWAPAddTip2.Name = "LCTWAPAddTip2";
            this.LCTWAPAddTip2.Size = new System.Drawing.Size(20, 24);
            this.LCTWAPAddTip2.TextSize = new System.Drawing.Size(0, 0);
            this.LCTWAPAddTip2.TextVisible = false;
            this.LCTWAPAddTip2.TrimClientAreaToControl = false;

            //
            // layoutControlItem105
            //
            this.layoutControlItem105.Control = this.cbeTwapAddInterTime;
            this.layoutControlItem105.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(279, 24);
        }
    }
}
