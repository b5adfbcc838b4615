/*
 * Lays out the VWAP delay rows, builds the hidden VWAPPLUS page and begins the TWAP+ page, hooking
 * tagged checkboxes to Ck_CheckedChanged.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Credit.Basket;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit.Basket
{
    /// <summary>
    /// 策略配置
    /// </summary>
    public partial class BTRStrategySettingForm : XtraForm
    {
        /// <summary>
        /// The resource manager supplies the icon images for the TWAP+ tooltip labels.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jallazo.Credit.Basket.BTRStrategySettingForm));
            this.layoutControlItem95.Text = "layoutControlItem103";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextVisible = false;
            this.layoutControlItem35.Control = this.ck_VWAP_BeginDate;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            this.layoutControlItem14.Control = this.dateVWAPStart;
            this.layoutControlItem14.Location = new System.Drawing.Point(24, 138);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(407, 24);
            this.layoutControlItem14.Text = "开始日期";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem68.Control = this.labelControl6;
            this.layoutControlItem68.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem68.Location = new System.Drawing.Point(431, 138);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            this.layoutControlItem68.TrimClientAreaToControl = false;
            this.layoutControlItem38.Control = this.ck_VWAP_EndDate;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            this.layoutControlItem15.Control = this.dateVWAPEnd;
            this.layoutControlItem15.Location = new System.Drawing.Point(24, 162);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(407, 24);
            this.layoutControlItem15.Text = "结束日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem83.Control = this.labelControl7;
            this.layoutControlItem83.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem83.Location = new System.Drawing.Point(431, 162);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem83.TextVisible = false;
            this.layoutControlItem83.TrimClientAreaToControl = false;
            this.layoutControlItem117.Control = this.labelControl36;
            this.layoutControlItem117.CustomizationFormText = "layoutControlItem117";
            this.layoutControlItem117.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem117.Name = "layoutControlItem117";
            this.layoutControlItem117.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem117.Size = new System.Drawing.Size(451, 18);
            this.layoutControlItem117.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem117.TextVisible = false;
            this.lc_Vwap_Delay1.Control = this.ck_Vwap_Delay;
            this.lc_Vwap_Delay1.Location = new System.Drawing.Point(0, 24);
            this.lc_Vwap_Delay1.Name = "lc_Vwap_Delay1";
            this.lc_Vwap_Delay1.Size = new System.Drawing.Size(24, 24);
            this.lc_Vwap_Delay1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_Delay1.TextVisible = false;
            this.lc_Vwap_Delay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Vwap_Delay2.Control = this.ck_Vwap_NDelay;
            this.lc_Vwap_Delay2.Location = new System.Drawing.Point(24, 24);
            this.lc_Vwap_Delay2.Name = "lc_Vwap_Delay2";
            this.lc_Vwap_Delay2.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.lc_Vwap_Delay2.Size = new System.Drawing.Size(164, 24);
            this.lc_Vwap_Delay2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_Delay2.TextVisible = false;
            this.lc_Vwap_Delay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Vwap_Delay3.Control = this.sp_Vwap_Delay;
            this.lc_Vwap_Delay3.Location = new System.Drawing.Point(188, 24);
            this.lc_Vwap_Delay3.Name = "lc_Vwap_Delay3";
            this.lc_Vwap_Delay3.Size = new System.Drawing.Size(227, 24);
            this.lc_Vwap_Delay3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_Delay3.TextVisible = false;
            this.lc_Vwap_Delay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Vwap_Delay4.Control = this.labelControl20;
            this.lc_Vwap_Delay4.Location = new System.Drawing.Point(415, 24);
            this.lc_Vwap_Delay4.Name = "lc_Vwap_Delay4";
            this.lc_Vwap_Delay4.Size = new System.Drawing.Size(16, 24);
            this.lc_Vwap_Delay4.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_Delay4.TextVisible = false;
            this.lc_Vwap_Delay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Vwap_Delay5.Control = this.lbl_Vwap_Delay;
            this.lc_Vwap_Delay5.Location = new System.Drawing.Point(431, 24);
            this.lc_Vwap_Delay5.Name = "lc_Vwap_Delay5";
            this.lc_Vwap_Delay5.Size = new System.Drawing.Size(20, 24);
            this.lc_Vwap_Delay5.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_Delay5.TextVisible = false;
            this.lc_Vwap_Delay5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Vwap_EndDelay1.Control = this.ck_Vwap_EndDelay;
            this.lc_Vwap_EndDelay1.Location = new System.Drawing.Point(0, 72);
            this.lc_Vwap_EndDelay1.Name = "lc_Vwap_EndDelay1";
            this.lc_Vwap_EndDelay1.Size = new System.Drawing.Size(24, 24);
            this.lc_Vwap_EndDelay1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_EndDelay1.TextVisible = false;
            this.lc_Vwap_EndDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Vwap_EndDelay2.Control = this.ck_Vwap_NEndDelay;
            this.lc_Vwap_EndDelay2.Location = new System.Drawing.Point(24, 72);
            this.lc_Vwap_EndDelay2.Name = "lc_Vwap_EndDelay2";
            this.lc_Vwap_EndDelay2.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.lc_Vwap_EndDelay2.Size = new System.Drawing.Size(164, 24);
            this.lc_Vwap_EndDelay2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_EndDelay2.TextVisible = false;
            this.lc_Vwap_EndDelay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Vwap_EndDelay3.Control = this.sp_Vwap_EndDelay;
            this.lc_Vwap_EndDelay3.Location = new System.Drawing.Point(188, 72);
            this.lc_Vwap_EndDelay3.Name = "lc_Vwap_EndDelay3";
            this.lc_Vwap_EndDelay3.Size = new System.Drawing.Size(227, 24);
            this.lc_Vwap_EndDelay3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_EndDelay3.TextVisible = false;
            this.lc_Vwap_EndDelay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Vwap_EndDelay4.Control = this.labelControl21;
            this.lc_Vwap_EndDelay4.Location = new System.Drawing.Point(415, 72);
            this.lc_Vwap_EndDelay4.Name = "lc_Vwap_EndDelay4";
            this.lc_Vwap_EndDelay4.Size = new System.Drawing.Size(16, 24);
            this.lc_Vwap_EndDelay4.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_EndDelay4.TextVisible = false;
            this.lc_Vwap_EndDelay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Vwap_EndDelay5.Control = this.lbl_Vwap_EndDelay;
            this.lc_Vwap_EndDelay5.Location = new System.Drawing.Point(431, 72);
            this.lc_Vwap_EndDelay5.Name = "lc_Vwap_EndDelay5";
            this.lc_Vwap_EndDelay5.Size = new System.Drawing.Size(20, 24);
            this.lc_Vwap_EndDelay5.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_EndDelay5.TextVisible = false;
            this.lc_Vwap_EndDelay5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // VWAPPLUSPage
            // 
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)VWAPPLUSPage).Caption = "VWAPPLUS";
            ((System.Windows.Forms.Control)VWAPPLUSPage).Controls.Add((System.Windows.Forms.Control)layoutControl2);
            ((System.Windows.Forms.Control)VWAPPLUSPage).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)VWAPPLUSPage).Name = "VWAPPLUSPage";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)VWAPPLUSPage).PageVisible = false;
            ((System.Windows.Forms.Control)VWAPPLUSPage).Size = new System.Drawing.Size(470, 335);
            // 
            // layoutControl2
            // 
            ((System.Windows.Forms.Control)layoutControl2).Controls.Add((System.Windows.Forms.Control)ck_VWAPPLUS_EndTime);
            ((System.Windows.Forms.Control)layoutControl2).Controls.Add((System.Windows.Forms.Control)ck_VWAPPLUS_EndDate);
            ((System.Windows.Forms.Control)layoutControl2).Controls.Add((System.Windows.Forms.Control)ck_VWAPPLUS_Inter);
            ((System.Windows.Forms.Control)layoutControl2).Controls.Add((System.Windows.Forms.Control)ck_VWAPPLUS_BedinTime);
            ((System.Windows.Forms.Control)layoutControl2).Controls.Add((System.Windows.Forms.Control)ck_VWAPPLUS_BedinDate);
            ((System.Windows.Forms.Control)layoutControl2).Controls.Add((System.Windows.Forms.Control)timeVWAPPLUSStart);
            ((System.Windows.Forms.Control)layoutControl2).Controls.Add((System.Windows.Forms.Control)spinVWAPPLUSFreq);
            ((System.Windows.Forms.Control)layoutControl2).Controls.Add((System.Windows.Forms.Control)timeVWAPPLUSEnd);
            ((System.Windows.Forms.Control)layoutControl2).Controls.Add((System.Windows.Forms.Control)dateVWAPPLUSStart);
            ((System.Windows.Forms.Control)layoutControl2).Controls.Add((System.Windows.Forms.Control)dateVWAPPLUSEnd);
            ((System.Windows.Forms.Control)layoutControl2).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)layoutControl2).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)layoutControl2).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)layoutControl2).Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup4;
            ((System.Windows.Forms.Control)layoutControl2).Size = new System.Drawing.Size(470, 335);
            ((System.Windows.Forms.Control)layoutControl2).TabIndex = 0;
            ((System.Windows.Forms.Control)layoutControl2).Text = "layoutControl2";
            // 
            // ck_VWAPPLUS_EndTime
            // 
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndTime).Location = new System.Drawing.Point(235, 34);
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndTime).Name = "ck_VWAPPLUS_EndTime";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)ck_VWAPPLUS_EndTime.Properties).Caption = "";
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndTime).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)ck_VWAPPLUS_EndTime).StyleController = layoutControl2;
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndTime).TabIndex = 19;
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndTime).Tag = "20";
            ck_VWAPPLUS_EndTime.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAPPLUS_EndDate
            // 
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndDate).Location = new System.Drawing.Point(235, 10);
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndDate).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndDate).Name = "ck_VWAPPLUS_EndDate";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)ck_VWAPPLUS_EndDate.Properties).Caption = "";
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndDate).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)ck_VWAPPLUS_EndDate).StyleController = layoutControl2;
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndDate).TabIndex = 18;
            ((System.Windows.Forms.Control)ck_VWAPPLUS_EndDate).Tag = "18";
            ck_VWAPPLUS_EndDate.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAPPLUS_Inter
            // 
            ((System.Windows.Forms.Control)ck_VWAPPLUS_Inter).Location = new System.Drawing.Point(10, 58);
            ((System.Windows.Forms.Control)ck_VWAPPLUS_Inter).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)ck_VWAPPLUS_Inter).Name = "ck_VWAPPLUS_Inter";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)ck_VWAPPLUS_Inter.Properties).Caption = "";
            ((System.Windows.Forms.Control)ck_VWAPPLUS_Inter).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)ck_VWAPPLUS_Inter).StyleController = layoutControl2;
            ((System.Windows.Forms.Control)ck_VWAPPLUS_Inter).TabIndex = 17;
            ((System.Windows.Forms.Control)ck_VWAPPLUS_Inter).Tag = "21";
            ck_VWAPPLUS_Inter.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAPPLUS_BedinTime
            // 
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinTime).Location = new System.Drawing.Point(10, 34);
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinTime).Name = "ck_VWAPPLUS_BedinTime";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)ck_VWAPPLUS_BedinTime.Properties).Caption = "";
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinTime).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)ck_VWAPPLUS_BedinTime).StyleController = layoutControl2;
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinTime).TabIndex = 16;
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinTime).Tag = "19";
            ck_VWAPPLUS_BedinTime.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAPPLUS_BedinDate
            // 
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinDate).Location = new System.Drawing.Point(10, 10);
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinDate).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinDate).Name = "ck_VWAPPLUS_BedinDate";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)ck_VWAPPLUS_BedinDate.Properties).Caption = "";
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinDate).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)ck_VWAPPLUS_BedinDate).StyleController = layoutControl2;
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinDate).TabIndex = 15;
            ((System.Windows.Forms.Control)ck_VWAPPLUS_BedinDate).Tag = "17";
            ck_VWAPPLUS_BedinDate.CheckedChanged += Ck_CheckedChanged;
            // 
            // timeVWAPPLUSStart
            // 
            ((DevExpress.XtraEditors.BaseEdit)timeVWAPPLUSStart).EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            ((System.Windows.Forms.Control)timeVWAPPLUSStart).Location = new System.Drawing.Point(105, 34);
            ((System.Windows.Forms.Control)timeVWAPPLUSStart).Name = "timeVWAPPLUSStart";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)timeVWAPPLUSStart.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)timeVWAPPLUSStart.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)timeVWAPPLUSStart.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)timeVWAPPLUSStart.Properties).DisplayFormat.FormatString = "HH:mm:ss";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)timeVWAPPLUSStart.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((System.Windows.Forms.Control)timeVWAPPLUSStart).Size = new System.Drawing.Size(126, 20);
            ((DevExpress.XtraEditors.BaseControl)timeVWAPPLUSStart).StyleController = layoutControl2;
            ((System.Windows.Forms.Control)timeVWAPPLUSStart).TabIndex = 8;
            // 
            // spinVWAPPLUSFreq
            // 
            ((DevExpress.XtraEditors.BaseEdit)spinVWAPPLUSFreq).EditValue = new decimal(new int[] { 30, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinVWAPPLUSFreq).Location = new System.Drawing.Point(105, 58);
            ((System.Windows.Forms.Control)spinVWAPPLUSFreq).Name = "spinVWAPPLUSFreq";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spinVWAPPLUSFreq.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spinVWAPPLUSFreq.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinVWAPPLUSFreq.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinVWAPPLUSFreq.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinVWAPPLUSFreq.Properties).Mask.EditMask = "N00";
            ((System.Windows.Forms.Control)spinVWAPPLUSFreq).Size = new System.Drawing.Size(355, 20);
            ((DevExpress.XtraEditors.BaseControl)spinVWAPPLUSFreq).StyleController = layoutControl2;
            ((System.Windows.Forms.Control)spinVWAPPLUSFreq).TabIndex = 5;
            // 
            // timeVWAPPLUSEnd
            // 
            ((DevExpress.XtraEditors.BaseEdit)timeVWAPPLUSEnd).EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            ((System.Windows.Forms.Control)timeVWAPPLUSEnd).Location = new System.Drawing.Point(330, 34);
            ((System.Windows.Forms.Control)timeVWAPPLUSEnd).Name = "timeVWAPPLUSEnd";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)timeVWAPPLUSEnd.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)timeVWAPPLUSEnd.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)timeVWAPPLUSEnd.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)timeVWAPPLUSEnd.Properties).DisplayFormat.FormatString = "HH:mm:ss";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)timeVWAPPLUSEnd.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((System.Windows.Forms.Control)timeVWAPPLUSEnd).Size = new System.Drawing.Size(130, 20);
            ((DevExpress.XtraEditors.BaseControl)timeVWAPPLUSEnd).StyleController = layoutControl2;
            ((System.Windows.Forms.Control)timeVWAPPLUSEnd).TabIndex = 9;
            // 
            // dateVWAPPLUSStart
            // 
            ((DevExpress.XtraEditors.BaseEdit)dateVWAPPLUSStart).EditValue = null;
            ((System.Windows.Forms.Control)dateVWAPPLUSStart).Location = new System.Drawing.Point(105, 10);
            ((System.Windows.Forms.Control)dateVWAPPLUSStart).Name = "dateVWAPPLUSStart";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dateVWAPPLUSStart.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dateVWAPPLUSStart.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dateVWAPPLUSStart.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)dateVWAPPLUSStart.Properties).CalendarTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dateVWAPPLUSStart.Properties).DisplayFormat.FormatString = "yyyy/MM/dd";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dateVWAPPLUSStart.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((System.Windows.Forms.Control)dateVWAPPLUSStart).Size = new System.Drawing.Size(126, 20);
            ((DevExpress.XtraEditors.BaseControl)dateVWAPPLUSStart).StyleController = layoutControl2;
            ((System.Windows.Forms.Control)dateVWAPPLUSStart).TabIndex = 13;
            ((DevExpress.XtraEditors.BaseEdit)dateVWAPPLUSStart).EditValueChanged += dateVWAPPLUSStart_EditValueChanged;
            // 
            // dateVWAPPLUSEnd
            // 
            ((DevExpress.XtraEditors.BaseEdit)dateVWAPPLUSEnd).EditValue = null;
            ((System.Windows.Forms.Control)dateVWAPPLUSEnd).Location = new System.Drawing.Point(330, 10);
            ((System.Windows.Forms.Control)dateVWAPPLUSEnd).Name = "dateVWAPPLUSEnd";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dateVWAPPLUSEnd.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dateVWAPPLUSEnd.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dateVWAPPLUSEnd.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)dateVWAPPLUSEnd.Properties).CalendarTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dateVWAPPLUSEnd.Properties).DisplayFormat.FormatString = "yyyy/MM/dd";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dateVWAPPLUSEnd.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((System.Windows.Forms.Control)dateVWAPPLUSEnd).Size = new System.Drawing.Size(130, 20);
            ((DevExpress.XtraEditors.BaseControl)dateVWAPPLUSEnd).StyleController = layoutControl2;
            ((System.Windows.Forms.Control)dateVWAPPLUSEnd).TabIndex = 14;
            ((DevExpress.XtraEditors.BaseEdit)dateVWAPPLUSEnd).EditValueChanged += dateVWAPPLUSEnd_EditValueChanged;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)layoutControlGroup4.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem11, layoutControlItem12, layoutControlItem20, layoutControlItem21, layoutControlItem22, emptySpaceItem5, emptySpaceItem6, emptySpaceItem7, layoutControlItem43, layoutControlItem44, layoutControlItem45, layoutControlItem46, layoutControlItem47 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(470, 335);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = timeVWAPPLUSStart;
            layoutControlItem11.CustomizationFormText = "开始时间";
            layoutControlItem11.Location = new System.Drawing.Point(23, 24);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(202, 24);
            layoutControlItem11.Text = "开始时间";
            layoutControlItem11.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = spinVWAPPLUSFreq;
            layoutControlItem12.CustomizationFormText = "下单间隔(秒)";
            layoutControlItem12.Location = new System.Drawing.Point(23, 48);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(431, 24);
            layoutControlItem12.Text = "下单间隔(秒)";
            layoutControlItem12.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = timeVWAPPLUSEnd;
            layoutControlItem20.CustomizationFormText = "结束时间";
            layoutControlItem20.Location = new System.Drawing.Point(248, 24);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(206, 24);
            layoutControlItem20.Text = "结束时间";
            layoutControlItem20.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = dateVWAPPLUSStart;
            layoutControlItem21.CustomizationFormText = "开始日期";
            layoutControlItem21.Location = new System.Drawing.Point(23, 0);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(202, 24);
            layoutControlItem21.Text = "开始日期";
            layoutControlItem21.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = dateVWAPPLUSEnd;
            layoutControlItem22.CustomizationFormText = "结束日期";
            layoutControlItem22.Location = new System.Drawing.Point(248, 0);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(206, 24);
            layoutControlItem22.Text = "结束日期";
            layoutControlItem22.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem5
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)emptySpaceItem5).AllowHotTrack = false;
            emptySpaceItem5.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem5.Location = new System.Drawing.Point(0, 286);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(454, 17);
            emptySpaceItem5.Text = "emptySpaceItem3";
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)emptySpaceItem6).AllowHotTrack = false;
            emptySpaceItem6.CustomizationFormText = "emptySpaceItem8";
            emptySpaceItem6.Location = new System.Drawing.Point(0, 303);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(454, 16);
            emptySpaceItem6.Text = "emptySpaceItem8";
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)emptySpaceItem7).AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(454, 214);
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem43
            // 
            layoutControlItem43.Control = ck_VWAPPLUS_BedinDate;
            layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            layoutControlItem43.Name = "layoutControlItem43";
            layoutControlItem43.Size = new System.Drawing.Size(23, 24);
            layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            layoutControlItem44.Control = ck_VWAPPLUS_BedinTime;
            layoutControlItem44.Location = new System.Drawing.Point(0, 24);
            layoutControlItem44.Name = "layoutControlItem44";
            layoutControlItem44.Size = new System.Drawing.Size(23, 24);
            layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            layoutControlItem45.Control = ck_VWAPPLUS_Inter;
            layoutControlItem45.Location = new System.Drawing.Point(0, 48);
            layoutControlItem45.Name = "layoutControlItem45";
            layoutControlItem45.Size = new System.Drawing.Size(23, 24);
            layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            layoutControlItem46.Control = ck_VWAPPLUS_EndDate;
            layoutControlItem46.Location = new System.Drawing.Point(225, 0);
            layoutControlItem46.Name = "layoutControlItem46";
            layoutControlItem46.Size = new System.Drawing.Size(23, 24);
            layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            layoutControlItem47.Control = ck_VWAPPLUS_EndTime;
            layoutControlItem47.Location = new System.Drawing.Point(225, 24);
            layoutControlItem47.Name = "layoutControlItem47";
            layoutControlItem47.Size = new System.Drawing.Size(23, 24);
            layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem47.TextVisible = false;
            // 
            // TWAPAddPage
            // 
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)TWAPAddPage).Caption = "TWAP+";
            ((System.Windows.Forms.Control)TWAPAddPage).Controls.Add((System.Windows.Forms.Control)layoutControl7);
            ((System.Windows.Forms.Control)TWAPAddPage).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)TWAPAddPage).Name = "TWAPAddPage";
            ((System.Windows.Forms.Control)TWAPAddPage).Size = new System.Drawing.Size(470, 348);
            // 
            // layoutControl7
            // 
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)lbl_TwapAdd_EndDelay);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)labelControl23);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)sp_TwapAdd_EndDelay);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TwapAdd_NEndDelay);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TwapAdd_EndDelay);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)lbl_TwapAdd_Delay);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)labelControl22);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)sp_TwapAdd_Delay);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TwapAdd_NDelay);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TwapAdd_Delay);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)cbeTwapAddInterTime);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)labelControl14);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)labelControl15);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)labelControl16);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)labelControl17);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ckTwapAddRunVol);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)spTwapAddMaxVol);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)spTWAPAddMinVol);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TwapAddAutoVolType);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)cbeTwapAddAutoVol);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)timeTWAPAddStart);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)timeTWAPAddEnd);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)spinTWAPAddFreq);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)cbTwapAddPriceType);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)cmbTwapAddRadioType);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)spTWAPAddRatio);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)lciTwapAddRadioTip);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)cbeTwapAddLeftVolTradeType);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)cbTwapAddVolumeType);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TWAPAdd_BeginTime);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TWAPAdd_EndTime);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TWAPAdd_Inter);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TWAPAdd_PriceType);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TWAPAdd_PriceFloatTick);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TWAPAdd_VolumeType);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)ck_TWAPAdd_FinalTrade);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)labelControl31);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)labelControl39);
            ((System.Windows.Forms.Control)layoutControl7).Controls.Add((System.Windows.Forms.Control)lblTWAPAddss);
            ((System.Windows.Forms.Control)layoutControl7).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)layoutControl7).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)layoutControl7).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)layoutControl7).Name = "layoutControl7";
            layoutControl7.Root = layoutControlGroup9;
            ((System.Windows.Forms.Control)layoutControl7).Size = new System.Drawing.Size(470, 348);
            ((System.Windows.Forms.Control)layoutControl7).TabIndex = 1;
            ((System.Windows.Forms.Control)layoutControl7).Text = "layoutControl7";
            // 
            // lbl_TwapAdd_EndDelay
            // 
            ((DevExpress.Utils.ImageOptions)lbl_TwapAdd_EndDelay.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("lbl_TwapAdd_EndDelay.ImageOptions.Image");
            ((System.Windows.Forms.Control)lbl_TwapAdd_EndDelay).Location = new System.Drawing.Point(444, 82);
            ((System.Windows.Forms.Control)lbl_TwapAdd_EndDelay).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lbl_TwapAdd_EndDelay).Name = "lbl_TwapAdd_EndDelay";
            ((System.Windows.Forms.Control)lbl_TwapAdd_EndDelay).Size = new System.Drawing.Size(16, 16);
            ((DevExpress.XtraEditors.BaseControl)lbl_TwapAdd_EndDelay).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)lbl_TwapAdd_EndDelay).TabIndex = 71;
            ((DevExpress.XtraEditors.BaseControl)lbl_TwapAdd_EndDelay).ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // labelControl23
            // 
            ((System.Windows.Forms.Control)labelControl23).Location = new System.Drawing.Point(428, 82);
            ((System.Windows.Forms.Control)labelControl23).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)labelControl23).Name = "labelControl23";
            ((System.Windows.Forms.Control)labelControl23).Size = new System.Drawing.Size(12, 14);
            ((DevExpress.XtraEditors.BaseControl)labelControl23).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)labelControl23).TabIndex = 70;
            ((System.Windows.Forms.Control)labelControl23).Text = "秒";
            // 
            // sp_TwapAdd_EndDelay
            // 
            ((DevExpress.XtraEditors.BaseEdit)sp_TwapAdd_EndDelay).EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            ((System.Windows.Forms.Control)sp_TwapAdd_EndDelay).Location = new System.Drawing.Point(199, 82);
            ((System.Windows.Forms.Control)sp_TwapAdd_EndDelay).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)sp_TwapAdd_EndDelay).Name = "sp_TwapAdd_EndDelay";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sp_TwapAdd_EndDelay.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sp_TwapAdd_EndDelay.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)sp_TwapAdd_EndDelay.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sp_TwapAdd_EndDelay.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)sp_TwapAdd_EndDelay.Properties).Mask.EditMask = "N00";
            ((System.Windows.Forms.Control)sp_TwapAdd_EndDelay).Size = new System.Drawing.Size(225, 20);
            ((DevExpress.XtraEditors.BaseControl)sp_TwapAdd_EndDelay).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)sp_TwapAdd_EndDelay).TabIndex = 69;
            ((System.Windows.Forms.Control)sp_TwapAdd_EndDelay).Tag = "6";
            // 
            // ck_TwapAdd_NEndDelay
            // 
            ((System.Windows.Forms.Control)ck_TwapAdd_NEndDelay).Location = new System.Drawing.Point(48, 82);
            ((System.Windows.Forms.Control)ck_TwapAdd_NEndDelay).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)ck_TwapAdd_NEndDelay).Name = "ck_TwapAdd_NEndDelay";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)ck_TwapAdd_NEndDelay.Properties).Caption = "结束时间按票依次后推";
            ((System.Windows.Forms.Control)ck_TwapAdd_NEndDelay).Size = new System.Drawing.Size(147, 19);
            ((DevExpress.XtraEditors.BaseControl)ck_TwapAdd_NEndDelay).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)ck_TwapAdd_NEndDelay).TabIndex = 68;
            // 
            // ck_TwapAdd_EndDelay
            // 
            ((System.Windows.Forms.Control)ck_TwapAdd_EndDelay).Location = new System.Drawing.Point(10, 82);
            ((System.Windows.Forms.Control)ck_TwapAdd_EndDelay).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)ck_TwapAdd_EndDelay).Name = "ck_TwapAdd_EndDelay";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)ck_TwapAdd_EndDelay.Properties).Caption = "";
            ((System.Windows.Forms.Control)ck_TwapAdd_EndDelay).Size = new System.Drawing.Size(20, 19);
            ((DevExpress.XtraEditors.BaseControl)ck_TwapAdd_EndDelay).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)ck_TwapAdd_EndDelay).TabIndex = 67;
            ((System.Windows.Forms.Control)ck_TwapAdd_EndDelay).Tag = "67";
            ck_TwapAdd_EndDelay.CheckedChanged += Ck_CheckedChanged;
            // 
            // lbl_TwapAdd_Delay
            // 
            ((DevExpress.Utils.ImageOptions)lbl_TwapAdd_Delay.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("lbl_TwapAdd_Delay.ImageOptions.Image");
            ((System.Windows.Forms.Control)lbl_TwapAdd_Delay).Location = new System.Drawing.Point(444, 34);
            ((System.Windows.Forms.Control)lbl_TwapAdd_Delay).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lbl_TwapAdd_Delay).Name = "lbl_TwapAdd_Delay";
            ((System.Windows.Forms.Control)lbl_TwapAdd_Delay).Size = new System.Drawing.Size(16, 16);
            ((DevExpress.XtraEditors.BaseControl)lbl_TwapAdd_Delay).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)lbl_TwapAdd_Delay).TabIndex = 66;
            ((DevExpress.XtraEditors.BaseControl)lbl_TwapAdd_Delay).ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // labelControl22
            // 
            ((System.Windows.Forms.Control)labelControl22).Location = new System.Drawing.Point(428, 34);
            ((System.Windows.Forms.Control)labelControl22).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)labelControl22).Name = "labelControl22";
            ((System.Windows.Forms.Control)labelControl22).Size = new System.Drawing.Size(12, 14);
            ((DevExpress.XtraEditors.BaseControl)labelControl22).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)labelControl22).TabIndex = 65;
            ((System.Windows.Forms.Control)labelControl22).Text = "秒";
            // 
            // sp_TwapAdd_Delay
            // 
            ((DevExpress.XtraEditors.BaseEdit)sp_TwapAdd_Delay).EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            ((System.Windows.Forms.Control)sp_TwapAdd_Delay).Location = new System.Drawing.Point(199, 34);
            ((System.Windows.Forms.Control)sp_TwapAdd_Delay).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)sp_TwapAdd_Delay).Name = "sp_TwapAdd_Delay";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sp_TwapAdd_Delay.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sp_TwapAdd_Delay.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)sp_TwapAdd_Delay.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sp_TwapAdd_Delay.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)sp_TwapAdd_Delay.Properties).Mask.EditMask = "N00";
            ((System.Windows.Forms.Control)sp_TwapAdd_Delay).Size = new System.Drawing.Size(225, 20);
            ((DevExpress.XtraEditors.BaseControl)sp_TwapAdd_Delay).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)sp_TwapAdd_Delay).TabIndex = 64;
            ((System.Windows.Forms.Control)sp_TwapAdd_Delay).Tag = "5";
            // 
            // ck_TwapAdd_NDelay
            // 
            ((System.Windows.Forms.Control)ck_TwapAdd_NDelay).Location = new System.Drawing.Point(48, 34);
            ((System.Windows.Forms.Control)ck_TwapAdd_NDelay).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)ck_TwapAdd_NDelay).Name = "ck_TwapAdd_NDelay";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)ck_TwapAdd_NDelay.Properties).Caption = "开始时间按票依次后推";
            ((System.Windows.Forms.Control)ck_TwapAdd_NDelay).Size = new System.Drawing.Size(147, 19);
            ((DevExpress.XtraEditors.BaseControl)ck_TwapAdd_NDelay).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)ck_TwapAdd_NDelay).TabIndex = 63;
            // 
            // ck_TwapAdd_Delay
            // 
            ((System.Windows.Forms.Control)ck_TwapAdd_Delay).Location = new System.Drawing.Point(10, 34);
            ((System.Windows.Forms.Control)ck_TwapAdd_Delay).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)ck_TwapAdd_Delay).Name = "ck_TwapAdd_Delay";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)ck_TwapAdd_Delay.Properties).Caption = "";
            ((System.Windows.Forms.Control)ck_TwapAdd_Delay).Size = new System.Drawing.Size(20, 19);
            ((DevExpress.XtraEditors.BaseControl)ck_TwapAdd_Delay).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)ck_TwapAdd_Delay).TabIndex = 62;
            ((System.Windows.Forms.Control)ck_TwapAdd_Delay).Tag = "66";
            ck_TwapAdd_Delay.CheckedChanged += Ck_CheckedChanged;
            // 
            // cbeTwapAddInterTime
            // 
            ((DevExpress.XtraEditors.BaseEdit)cbeTwapAddInterTime).EditValue = "指定间隔";
            ((System.Windows.Forms.Control)cbeTwapAddInterTime).Location = new System.Drawing.Point(108, 106);
            ((System.Windows.Forms.Control)cbeTwapAddInterTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)cbeTwapAddInterTime).Name = "cbeTwapAddInterTime";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)cbeTwapAddInterTime.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)cbeTwapAddInterTime.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)cbeTwapAddInterTime.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbeTwapAddInterTime.Properties.Items.AddRange(new object[] { "指定间隔", "自动计算" });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)cbeTwapAddInterTime.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)cbeTwapAddInterTime).Size = new System.Drawing.Size(296, 20);
            ((DevExpress.XtraEditors.BaseControl)cbeTwapAddInterTime).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)cbeTwapAddInterTime).TabIndex = 61;
            // 
            // labelControl14
            // 
            ((DevExpress.Utils.ImageOptions)labelControl14.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("labelControl14.ImageOptions.Image");
            ((System.Windows.Forms.Control)labelControl14).Location = new System.Drawing.Point(444, 216);
            ((System.Windows.Forms.Control)labelControl14).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl14).Name = "labelControl14";
            ((System.Windows.Forms.Control)labelControl14).Size = new System.Drawing.Size(16, 16);
            ((DevExpress.XtraEditors.BaseControl)labelControl14).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)labelControl14).TabIndex = 60;
            ((DevExpress.XtraEditors.BaseControl)labelControl14).ToolTip = "低费用：按最小费用拆单；\r\n低冲击：按最低冲击拆单；\r\n自动：根据时间和数量自动选择拆单数量；";
            // 
            // labelControl15
            // 
            ((DevExpress.Utils.ImageOptions)labelControl15.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("labelControl15.ImageOptions.Image");
            ((System.Windows.Forms.Control)labelControl15).Location = new System.Drawing.Point(444, 306);
            ((System.Windows.Forms.Control)labelControl15).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl15).Name = "labelControl15";
            ((System.Windows.Forms.Control)labelControl15).Size = new System.Drawing.Size(16, 16);
            ((DevExpress.XtraEditors.BaseControl)labelControl15).StyleController = layoutControl7;
            ((System.Windows.Forms.Control)labelControl15).TabIndex = 59;
            ((DevExpress.XtraEditors.BaseControl)labelControl15).ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
        }
    }
}
