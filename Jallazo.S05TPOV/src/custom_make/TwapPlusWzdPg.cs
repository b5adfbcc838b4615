/*
 * A settings page built as a WinForms user control: InitializeComponent creates DevExpress editors
 * and places them in one layout control. The eight numbered headings cover how a split order runs:
 * quantity handling after a pause, per-order quantity range, price limits, price mode, start and
 * end times, order interval, what to do on a failed order, and what to do with quantity left
 * unfilled at the end. The page exposes no public members beyond construction and disposal.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Jallazo.Framework;
using Jallazo.BizAdapter;

namespace Jallazo.S05TPOV.custom_make
{
    public class TwapPlusWzdPg : UserControl
    {
        /// <summary>
        /// Dispose only releases this when it is non-null, and InitializeComponent never assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts all fourteen editors, fills the control and uses layoutControlGroup5 as its root.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        /// <summary>
        /// Section 8 has two choices: leave leftover quantity alone, or fill all of it as a market
        /// order.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup16;
        /// <summary>
        /// Retry count, shown with the unit "times", for the third choice of radioGroup13.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit16;
        /// <summary>
        /// Section 7 applies when an order fails for lack of funds or position. The choices are:
        /// pause at once, retry until time runs out, or retry a set number of times.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup13;
        /// <summary>
        /// Section 4: fill first at market price, or cost first at the own-side best price plus one
        /// tick.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup14;
        /// <summary>
        /// Section 1 covers the quantity skipped during a pause. It is either dropped in proportion
        /// to pause time over total time, or recomputed over the remaining run time.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup15;
        /// <summary>
        /// Paired with textEdit17 as the "below" price limit; checkEdit8 and textEdit18 form the
        /// "above" limit.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        /// <summary>
        /// Start and end times; both begin at midnight of a fixed date.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeEdit9;
        private DevExpress.XtraEditors.TimeEdit timeEdit10;
        /// <summary>
        /// Interval in seconds between orders.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit19;
        /// <summary>
        /// Minimum and maximum quantity per order.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem33;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;

        public TwapPlusWzdPg()
        {
            // Every editor field stays null until this call runs.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroup16 = new DevExpress.XtraEditors.RadioGroup();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup13 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup14 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup15 = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.timeEdit9 = new DevExpress.XtraEditors.TimeEdit();
            this.timeEdit10 = new DevExpress.XtraEditors.TimeEdit();
            this.textEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit21 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem28 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem29 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem30 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem31 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem32 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem33 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem34 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem35 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem36 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem37 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl6
            // 
            this.layoutControl6.AllowCustomization = false;
            this.layoutControl6.Controls.Add(this.radioGroup16);
            this.layoutControl6.Controls.Add(this.textEdit16);
            this.layoutControl6.Controls.Add(this.radioGroup13);
            this.layoutControl6.Controls.Add(this.radioGroup14);
            this.layoutControl6.Controls.Add(this.radioGroup15);
            this.layoutControl6.Controls.Add(this.checkEdit7);
            this.layoutControl6.Controls.Add(this.checkEdit8);
            this.layoutControl6.Controls.Add(this.textEdit17);
            this.layoutControl6.Controls.Add(this.textEdit18);
            this.layoutControl6.Controls.Add(this.timeEdit9);
            this.layoutControl6.Controls.Add(this.timeEdit10);
            this.layoutControl6.Controls.Add(this.textEdit19);
            this.layoutControl6.Controls.Add(this.textEdit20);
            this.layoutControl6.Controls.Add(this.textEdit21);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(547, 746);
            this.layoutControl6.TabIndex = 2;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // radioGroup16
            // 
            this.radioGroup16.Location = new System.Drawing.Point(40, 655);
            this.radioGroup16.Name = "radioGroup16";
            this.radioGroup16.Properties.Columns = 1;
            this.radioGroup16.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "不处理"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "作为市价单全部成交")});
            this.radioGroup16.Size = new System.Drawing.Size(495, 54);
            this.radioGroup16.StyleController = this.layoutControl6;
            this.radioGroup16.TabIndex = 19;
            // 
            // textEdit16
            // 
            this.textEdit16.Location = new System.Drawing.Point(414, 595);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Size = new System.Drawing.Size(98, 30);
            this.textEdit16.StyleController = this.layoutControl6;
            this.textEdit16.TabIndex = 16;
            // 
            // radioGroup13
            // 
            this.radioGroup13.Location = new System.Drawing.Point(40, 548);
            this.radioGroup13.Name = "radioGroup13";
            this.radioGroup13.Properties.Columns = 1;
            this.radioGroup13.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "立即暂停"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "一直重试直到时间结束"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "重试XX次后结束")});
            this.radioGroup13.Size = new System.Drawing.Size(370, 77);
            this.radioGroup13.StyleController = this.layoutControl6;
            this.radioGroup13.TabIndex = 15;
            // 
            // radioGroup14
            // 
            this.radioGroup14.Location = new System.Drawing.Point(40, 310);
            this.radioGroup14.Name = "radioGroup14";
            this.radioGroup14.Properties.Columns = 1;
            this.radioGroup14.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "成交优先（使用市价）"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "成本优先（使用本方价1+1TICK）")});
            this.radioGroup14.Size = new System.Drawing.Size(495, 54);
            this.radioGroup14.StyleController = this.layoutControl6;
            this.radioGroup14.TabIndex = 12;
            // 
            // radioGroup15
            // 
            this.radioGroup15.Location = new System.Drawing.Point(40, 38);
            this.radioGroup15.Name = "radioGroup15";
            this.radioGroup15.Properties.Columns = 1;
            this.radioGroup15.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "忽略，按暂停时间/总时间的比例，忽略这部分数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "重新下单，后继运行时间内重算剩余量并下单")});
            this.radioGroup15.Size = new System.Drawing.Size(495, 54);
            this.radioGroup15.StyleController = this.layoutControl6;
            this.radioGroup15.TabIndex = 6;
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(40, 216);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "我想成交价低于";
            this.checkEdit7.Size = new System.Drawing.Size(370, 28);
            this.checkEdit7.StyleController = this.layoutControl6;
            this.checkEdit7.TabIndex = 8;
            // 
            // checkEdit8
            // 
            this.checkEdit8.Location = new System.Drawing.Point(40, 250);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "我想成交价高于";
            this.checkEdit8.Size = new System.Drawing.Size(370, 28);
            this.checkEdit8.StyleController = this.layoutControl6;
            this.checkEdit8.TabIndex = 9;
            // 
            // textEdit17
            // 
            this.textEdit17.Location = new System.Drawing.Point(414, 216);
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Size = new System.Drawing.Size(121, 30);
            this.textEdit17.StyleController = this.layoutControl6;
            this.textEdit17.TabIndex = 10;
            // 
            // textEdit18
            // 
            this.textEdit18.Location = new System.Drawing.Point(414, 250);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Size = new System.Drawing.Size(121, 30);
            this.textEdit18.StyleController = this.layoutControl6;
            this.textEdit18.TabIndex = 11;
            // 
            // timeEdit9
            // 
            this.timeEdit9.EditValue = new System.DateTime(2023, 10, 20, 0, 0, 0, 0);
            this.timeEdit9.Location = new System.Drawing.Point(117, 394);
            this.timeEdit9.Name = "timeEdit9";
            this.timeEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit9.Size = new System.Drawing.Size(418, 30);
            this.timeEdit9.StyleController = this.layoutControl6;
            this.timeEdit9.TabIndex = 12;
            // 
            // timeEdit10
            // 
            this.timeEdit10.EditValue = new System.DateTime(2023, 10, 20, 0, 0, 0, 0);
            this.timeEdit10.Location = new System.Drawing.Point(117, 428);
            this.timeEdit10.Name = "timeEdit10";
            this.timeEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit10.Size = new System.Drawing.Size(418, 30);
            this.timeEdit10.StyleController = this.layoutControl6;
            this.timeEdit10.TabIndex = 13;
            // 
            // textEdit19
            // 
            this.textEdit19.Location = new System.Drawing.Point(80, 488);
            this.textEdit19.Name = "textEdit19";
            this.textEdit19.Size = new System.Drawing.Size(105, 30);
            this.textEdit19.StyleController = this.layoutControl6;
            this.textEdit19.TabIndex = 14;
            // 
            // textEdit20
            // 
            this.textEdit20.Location = new System.Drawing.Point(117, 122);
            this.textEdit20.Name = "textEdit20";
            this.textEdit20.Size = new System.Drawing.Size(418, 30);
            this.textEdit20.StyleController = this.layoutControl6;
            this.textEdit20.TabIndex = 17;
            // 
            // textEdit21
            // 
            this.textEdit21.Location = new System.Drawing.Point(117, 156);
            this.textEdit21.Name = "textEdit21";
            this.textEdit21.Size = new System.Drawing.Size(418, 30);
            this.textEdit21.StyleController = this.layoutControl6;
            this.textEdit21.TabIndex = 18;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem28,
            this.layoutControlItem44,
            this.simpleLabelItem29,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.simpleLabelItem30,
            this.layoutControlItem49,
            this.simpleLabelItem31,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.simpleLabelItem32,
            this.layoutControlItem52,
            this.simpleLabelItem33,
            this.simpleLabelItem34,
            this.emptySpaceItem8,
            this.simpleLabelItem35,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.emptySpaceItem9,
            this.simpleLabelItem36,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.simpleLabelItem37,
            this.layoutControlItem57});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(547, 746);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // simpleLabelItem28
            // 
            this.simpleLabelItem28.AllowHotTrack = false;
            this.simpleLabelItem28.CustomizationFormText = "1、我想选择下单数量";
            this.simpleLabelItem28.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem28.Name = "simpleLabelItem12";
            this.simpleLabelItem28.Size = new System.Drawing.Size(527, 26);
            this.simpleLabelItem28.Text = "1、暂停交易并重新运行后，暂停期间的数量";
            this.simpleLabelItem28.TextSize = new System.Drawing.Size(406, 22);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.radioGroup15;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(107, 58);
            this.layoutControlItem44.Name = "layoutControlItem22";
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem44.Size = new System.Drawing.Size(527, 58);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // simpleLabelItem29
            // 
            this.simpleLabelItem29.AllowHotTrack = false;
            this.simpleLabelItem29.CustomizationFormText = "1、我想选择下单数量";
            this.simpleLabelItem29.Location = new System.Drawing.Point(0, 178);
            this.simpleLabelItem29.Name = "simpleLabelItem13";
            this.simpleLabelItem29.Size = new System.Drawing.Size(527, 26);
            this.simpleLabelItem29.Text = "3、我想设置成交价格上下限";
            this.simpleLabelItem29.TextSize = new System.Drawing.Size(406, 22);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.checkEdit7;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem45.Name = "layoutControlItem23";
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem45.Size = new System.Drawing.Size(402, 34);
            this.layoutControlItem45.Text = "layoutControlItem15";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.checkEdit8;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem46.Name = "layoutControlItem24";
            this.layoutControlItem46.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem46.Size = new System.Drawing.Size(402, 34);
            this.layoutControlItem46.Text = "layoutControlItem16";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.textEdit17;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem47.Location = new System.Drawing.Point(402, 204);
            this.layoutControlItem47.Name = "layoutControlItem25";
            this.layoutControlItem47.Size = new System.Drawing.Size(125, 34);
            this.layoutControlItem47.Text = "layoutControlItem17";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.textEdit18;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem48.Location = new System.Drawing.Point(402, 238);
            this.layoutControlItem48.Name = "layoutControlItem26";
            this.layoutControlItem48.Size = new System.Drawing.Size(125, 34);
            this.layoutControlItem48.Text = "layoutControlItem18";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // simpleLabelItem30
            // 
            this.simpleLabelItem30.AllowHotTrack = false;
            this.simpleLabelItem30.CustomizationFormText = "1、我想选择下单数量";
            this.simpleLabelItem30.Location = new System.Drawing.Point(0, 272);
            this.simpleLabelItem30.Name = "simpleLabelItem14";
            this.simpleLabelItem30.Size = new System.Drawing.Size(527, 26);
            this.simpleLabelItem30.Text = "4、我想设置成交价格";
            this.simpleLabelItem30.TextSize = new System.Drawing.Size(406, 22);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.radioGroup14;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(107, 58);
            this.layoutControlItem49.Name = "layoutControlItem27";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem49.Size = new System.Drawing.Size(527, 58);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // simpleLabelItem31
            // 
            this.simpleLabelItem31.AllowHotTrack = false;
            this.simpleLabelItem31.CustomizationFormText = "1、我想选择下单数量";
            this.simpleLabelItem31.Location = new System.Drawing.Point(0, 356);
            this.simpleLabelItem31.Name = "simpleLabelItem15";
            this.simpleLabelItem31.Size = new System.Drawing.Size(527, 26);
            this.simpleLabelItem31.Text = "5、我想选择下单时间";
            this.simpleLabelItem31.TextSize = new System.Drawing.Size(406, 22);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.timeEdit9;
            this.layoutControlItem50.CustomizationFormText = "开始时间";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 382);
            this.layoutControlItem50.Name = "layoutControlItem28";
            this.layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem50.Size = new System.Drawing.Size(527, 34);
            this.layoutControlItem50.Text = "开始时间";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(72, 22);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.timeEdit10;
            this.layoutControlItem51.CustomizationFormText = "结束时间";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 416);
            this.layoutControlItem51.Name = "layoutControlItem29";
            this.layoutControlItem51.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem51.Size = new System.Drawing.Size(527, 34);
            this.layoutControlItem51.Text = "结束时间";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(72, 22);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // simpleLabelItem32
            // 
            this.simpleLabelItem32.AllowHotTrack = false;
            this.simpleLabelItem32.CustomizationFormText = "1、我想选择下单数量";
            this.simpleLabelItem32.Location = new System.Drawing.Point(0, 450);
            this.simpleLabelItem32.Name = "simpleLabelItem16";
            this.simpleLabelItem32.Size = new System.Drawing.Size(527, 26);
            this.simpleLabelItem32.Text = "6、我想选择下单频率";
            this.simpleLabelItem32.TextSize = new System.Drawing.Size(406, 22);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.textEdit19;
            this.layoutControlItem52.CustomizationFormText = "秒";
            this.layoutControlItem52.Location = new System.Drawing.Point(68, 476);
            this.layoutControlItem52.Name = "layoutControlItem30";
            this.layoutControlItem52.Size = new System.Drawing.Size(132, 34);
            this.layoutControlItem52.Text = "秒";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem52.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(18, 22);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // simpleLabelItem33
            // 
            this.simpleLabelItem33.AllowHotTrack = false;
            this.simpleLabelItem33.CustomizationFormText = "每隔";
            this.simpleLabelItem33.Location = new System.Drawing.Point(0, 476);
            this.simpleLabelItem33.Name = "simpleLabelItem17";
            this.simpleLabelItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.simpleLabelItem33.Size = new System.Drawing.Size(68, 34);
            this.simpleLabelItem33.Text = "每隔";
            this.simpleLabelItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem33.TextSize = new System.Drawing.Size(36, 22);
            // 
            // simpleLabelItem34
            // 
            this.simpleLabelItem34.AllowHotTrack = false;
            this.simpleLabelItem34.CustomizationFormText = "下单";
            this.simpleLabelItem34.Location = new System.Drawing.Point(200, 476);
            this.simpleLabelItem34.Name = "simpleLabelItem18";
            this.simpleLabelItem34.Size = new System.Drawing.Size(327, 34);
            this.simpleLabelItem34.Text = "下单";
            this.simpleLabelItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem34.TextSize = new System.Drawing.Size(36, 22);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 701);
            this.emptySpaceItem8.Name = "emptySpaceItem4";
            this.emptySpaceItem8.Size = new System.Drawing.Size(527, 25);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem35
            // 
            this.simpleLabelItem35.AllowHotTrack = false;
            this.simpleLabelItem35.CustomizationFormText = "1、我想选择下单数量";
            this.simpleLabelItem35.Location = new System.Drawing.Point(0, 510);
            this.simpleLabelItem35.Name = "simpleLabelItem19";
            this.simpleLabelItem35.Size = new System.Drawing.Size(527, 26);
            this.simpleLabelItem35.Text = "7、如果下单因资金/持仓不足等原因失败，则";
            this.simpleLabelItem35.TextSize = new System.Drawing.Size(406, 22);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.radioGroup13;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 536);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(0, 81);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(107, 81);
            this.layoutControlItem53.Name = "layoutControlItem31";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem53.Size = new System.Drawing.Size(402, 81);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.textEdit16;
            this.layoutControlItem54.Location = new System.Drawing.Point(402, 583);
            this.layoutControlItem54.Name = "layoutControlItem32";
            this.layoutControlItem54.Size = new System.Drawing.Size(125, 34);
            this.layoutControlItem54.Text = "次";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem54.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(18, 22);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(402, 536);
            this.emptySpaceItem9.Name = "emptySpaceItem5";
            this.emptySpaceItem9.Size = new System.Drawing.Size(125, 47);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem36
            // 
            this.simpleLabelItem36.AllowHotTrack = false;
            this.simpleLabelItem36.CustomizationFormText = "1、我想选择下单数量";
            this.simpleLabelItem36.Location = new System.Drawing.Point(0, 84);
            this.simpleLabelItem36.Name = "simpleLabelItem36";
            this.simpleLabelItem36.Size = new System.Drawing.Size(527, 26);
            this.simpleLabelItem36.Text = "2、指定委托数量范围，每次下单根据行情自动调整";
            this.simpleLabelItem36.TextSize = new System.Drawing.Size(406, 22);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.textEdit20;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem55.Size = new System.Drawing.Size(527, 34);
            this.layoutControlItem55.Text = "最小数量";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(72, 22);
            this.layoutControlItem55.TextToControlDistance = 5;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.textEdit21;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem56.Size = new System.Drawing.Size(527, 34);
            this.layoutControlItem56.Text = "最大数量";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(72, 22);
            this.layoutControlItem56.TextToControlDistance = 5;
            // 
            // simpleLabelItem37
            // 
            this.simpleLabelItem37.AllowHotTrack = false;
            this.simpleLabelItem37.CustomizationFormText = "1、我想选择下单数量";
            this.simpleLabelItem37.Location = new System.Drawing.Point(0, 617);
            this.simpleLabelItem37.Name = "simpleLabelItem37";
            this.simpleLabelItem37.Size = new System.Drawing.Size(527, 26);
            this.simpleLabelItem37.Text = "8、如果在最后时间内还有剩余数量没有成交";
            this.simpleLabelItem37.TextSize = new System.Drawing.Size(406, 22);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.radioGroup16;
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 643);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(107, 58);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            this.layoutControlItem57.Size = new System.Drawing.Size(527, 58);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // TwapPlusWzdPg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl6);
            this.Name = "TwapPlusWzdPg";
            this.Size = new System.Drawing.Size(547, 746);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
