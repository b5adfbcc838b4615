/*
 * Shows a small dialog for picking a trigger time of day and hands the result back through public
 * fields. Clicking confirm sets condType to the delayed-start value and copies the editor's time
 * into trgTime. If that time is not later than now, a message is shown and the dialog stays open.
 * Otherwise DialogResult is set to OK, so callers should read trgTime and condType only after an
 * OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Jallazo.Common;

namespace Jallazo.Credit.Basket
{
    public class ConditionalInputrForm : XtraForm
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private TimeEdit teTriggerTime;
        private LayoutControlItem lciTriggerTime;
        private SimpleButton btConfirm;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Stays MinValue until confirm is clicked.
        /// </summary>
        public DateTime trgTime = DateTime.MinValue;
        public TTORATstpContingentConditionType condType = TTORATstpContingentConditionType.STARTSTRATEGY;

        #region

        public ConditionalInputrForm()
        {
            InitializeComponent();
            InitGUI();
        }
        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            this.teTriggerTime.BackColor = AppConstantString.AppGridBackColor;//背景色
            this.btConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            this.btConfirm.MouseClick += BtConfirm_MouseClick;

            // Pre-fills the current moment, so confirming without editing is always rejected,
            // because the click happens later.
            this.teTriggerTime.EditValue = DateTime.Now;
        }

        private void BtConfirm_MouseClick(object sender, MouseEventArgs e)
        {
            // Set before validation, so it changes even when the time is rejected.
            condType = TTORATstpContingentConditionType.STARTSTRDELAY;// 延后订阅
            trgTime = (DateTime)this.teTriggerTime.EditValue;

            // Compares full DateTime values, even though the editor displays only HH:mm:ss.
            if (DateTime.Now >= trgTime)
            {
                MessageBox.Show("触发时间不能早于当前时间.");
                return;
            }

            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.btConfirm = new SimpleButton();
            this.teTriggerTime = new TimeEdit();
            this.Root = new LayoutControlGroup();
            this.lciTriggerTime = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.teTriggerTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.lciTriggerTime)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btConfirm);
            this.layoutControl1.Controls.Add(this.teTriggerTime);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Margin = new Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(358, 85);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btConfirm
            // 
            this.btConfirm.Location = new Point(296, 51);
            this.btConfirm.MaximumSize = new Size(50, 22);
            this.btConfirm.MinimumSize = new Size(50, 22);
            this.btConfirm.Name = "btConfirm";
            this.btConfirm.Size = new Size(50, 22);
            this.btConfirm.StyleController = this.layoutControl1;
            this.btConfirm.TabIndex = 19;
            this.btConfirm.Text = "确定";
            // 
            // teTriggerTime
            // 
            this.teTriggerTime.EditValue = new DateTime(2021, 6, 30, 0, 0, 0, 0);
            this.teTriggerTime.Location = new Point(63, 12);
            this.teTriggerTime.Margin = new Padding(4, 3, 4, 3);
            this.teTriggerTime.Name = "teTriggerTime";
            this.teTriggerTime.Properties.AllowFocused = false;
            this.teTriggerTime.Properties.Appearance.Font = new Font("宋体", 12F);
            this.teTriggerTime.Properties.Appearance.Options.UseFont = true;
            this.teTriggerTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerTime.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.teTriggerTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.teTriggerTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teTriggerTime.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.teTriggerTime.Size = new Size(283, 22);
            this.teTriggerTime.StyleController = this.layoutControl1;
            this.teTriggerTime.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.lciTriggerTime,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new Size(358, 85);
            this.Root.TextVisible = false;
            // 
            // lciTriggerTime
            // 
            this.lciTriggerTime.Control = this.teTriggerTime;
            this.lciTriggerTime.CustomizationFormText = "触发时间";
            this.lciTriggerTime.Location = new Point(0, 0);
            this.lciTriggerTime.Name = "lciTriggerTime";
            this.lciTriggerTime.Size = new Size(338, 26);
            this.lciTriggerTime.Text = "触发时间";
            this.lciTriggerTime.TextSize = new Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btConfirm;
            this.layoutControlItem1.Location = new Point(284, 39);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(54, 26);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(338, 13);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new Point(0, 39);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(284, 26);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // ConditionalInputrForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(358, 85);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConditionalInputrForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "预埋单";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.teTriggerTime.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.lciTriggerTime)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }

    }

}
