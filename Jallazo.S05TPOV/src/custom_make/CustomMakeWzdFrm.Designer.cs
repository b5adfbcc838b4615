using Jallazo.Common;

namespace Jallazo.S05TPOV.custom_make
{
    partial class CustomMakeWzdFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.wc_suanfa = new DevExpress.XtraWizard.WizardControl();
            this.wp_code = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.securityLk = new Jallazo.SharedControls.SecurityLookupEditor();
            this.te_volume = new DevExpress.XtraEditors.TextEdit();
            this.rg_direction = new DevExpress.XtraEditors.RadioGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wp_cross = new DevExpress.XtraWizard.WizardPage();
            this.ce_radio_twapplus = new DevExpress.XtraEditors.CheckEdit();
            this.ce_radio_vwap = new DevExpress.XtraEditors.CheckEdit();
            this.ce_radio_twap = new DevExpress.XtraEditors.CheckEdit();
            this.ce_radio_pov = new DevExpress.XtraEditors.CheckEdit();
            this.ce_radio_ice = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wp_options = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.wc_suanfa)).BeginInit();
            this.wc_suanfa.SuspendLayout();
            this.wp_code.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_direction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.wp_cross.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_radio_twapplus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_radio_vwap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_radio_twap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_radio_pov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_radio_ice.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wc_suanfa
            // 
            this.wc_suanfa.Appearance.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F);
            this.wc_suanfa.Appearance.PageTitle.Options.UseFont = true;
            this.wc_suanfa.CancelText = "退出";
            this.wc_suanfa.Controls.Add(this.wp_code);
            this.wc_suanfa.Controls.Add(this.wp_cross);
            this.wc_suanfa.Controls.Add(this.wp_options);
            this.wc_suanfa.Controls.Add(this.completionWizardPage1);
            this.wc_suanfa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wc_suanfa.FinishText = "完成";
            this.wc_suanfa.Location = new System.Drawing.Point(0, 0);
            this.wc_suanfa.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.wc_suanfa.MinimumSize = new System.Drawing.Size(117, 107);
            this.wc_suanfa.Name = "wc_suanfa";
            this.wc_suanfa.NextText = "下一步";
            this.wc_suanfa.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wp_code,
            this.wp_cross,
            this.wp_options,
            this.completionWizardPage1});
            this.wc_suanfa.PreviousText = "上一步";
            this.wc_suanfa.Size = new System.Drawing.Size(562, 495);
            this.wc_suanfa.Text = "定制算法";
            this.wc_suanfa.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            // 
            // wp_code
            // 
            this.wp_code.Controls.Add(this.layoutControl1);
            this.wp_code.DescriptionText = "";
            this.wp_code.Margin = new System.Windows.Forms.Padding(2);
            this.wp_code.Name = "wp_code";
            this.wp_code.Size = new System.Drawing.Size(502, 329);
            this.wp_code.Text = "请输入股票";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.securityLk);
            this.layoutControl1.Controls.Add(this.te_volume);
            this.layoutControl1.Controls.Add(this.rg_direction);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(502, 329);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // securityLk
            // 
            this.securityLk.Font = new System.Drawing.Font("Tahoma", 9F);
            this.securityLk.Location = new System.Drawing.Point(88, 34);
            this.securityLk.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.securityLk.Name = "securityLk";
            this.securityLk.Size = new System.Drawing.Size(377, 20);
            this.securityLk.TabIndex = 7;
            // 
            // te_volume
            // 
            this.te_volume.EditValue = "";
            this.te_volume.Location = new System.Drawing.Point(88, 58);
            this.te_volume.Margin = new System.Windows.Forms.Padding(2);
            this.te_volume.Name = "te_volume";
            this.te_volume.Properties.Mask.EditMask = "[0-9]*";
            this.te_volume.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.te_volume.Size = new System.Drawing.Size(377, 20);
            this.te_volume.StyleController = this.layoutControl1;
            this.te_volume.TabIndex = 5;
            // 
            // rg_direction
            // 
            this.rg_direction.Location = new System.Drawing.Point(88, 82);
            this.rg_direction.Margin = new System.Windows.Forms.Padding(2);
            this.rg_direction.Name = "rg_direction";
            this.rg_direction.Properties.Columns = 2;
            this.rg_direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rg_direction.Size = new System.Drawing.Size(377, 25);
            this.rg_direction.StyleController = this.layoutControl1;
            this.rg_direction.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(35, 35, 32, 32);
            this.Root.Size = new System.Drawing.Size(502, 329);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 77);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(432, 188);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.te_volume;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(432, 24);
            this.layoutControlItem2.Text = "申报数量";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rg_direction;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(92, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(432, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "申报方向";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.securityLk;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(432, 24);
            this.layoutControlItem4.Text = "股票代码";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // wp_cross
            // 
            this.wp_cross.Controls.Add(this.ce_radio_twapplus);
            this.wp_cross.Controls.Add(this.ce_radio_vwap);
            this.wp_cross.Controls.Add(this.ce_radio_twap);
            this.wp_cross.Controls.Add(this.ce_radio_pov);
            this.wp_cross.Controls.Add(this.ce_radio_ice);
            this.wp_cross.Controls.Add(this.labelControl1);
            this.wp_cross.DescriptionText = "我想选择算法";
            this.wp_cross.Margin = new System.Windows.Forms.Padding(2);
            this.wp_cross.Name = "wp_cross";
            this.wp_cross.Size = new System.Drawing.Size(502, 329);
            this.wp_cross.Text = "算法类型";
            // 
            // ce_radio_twapplus
            // 
            this.ce_radio_twapplus.Location = new System.Drawing.Point(19, 166);
            this.ce_radio_twapplus.Margin = new System.Windows.Forms.Padding(2);
            this.ce_radio_twapplus.Name = "ce_radio_twapplus";
            this.ce_radio_twapplus.Properties.Caption = "4、指定时间内完成度稍逊，跟随盘口下单，成本较优。例如强调成本的仓位变动";
            this.ce_radio_twapplus.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.ce_radio_twapplus.Properties.RadioGroupIndex = 0;
            this.ce_radio_twapplus.Size = new System.Drawing.Size(461, 19);
            this.ce_radio_twapplus.TabIndex = 12;
            this.ce_radio_twapplus.TabStop = false;
            // 
            // ce_radio_vwap
            // 
            this.ce_radio_vwap.Location = new System.Drawing.Point(33, 135);
            this.ce_radio_vwap.Margin = new System.Windows.Forms.Padding(2);
            this.ce_radio_vwap.Name = "ce_radio_vwap";
            this.ce_radio_vwap.Properties.Caption = "3.2、按历史交易量调整下单量";
            this.ce_radio_vwap.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.ce_radio_vwap.Properties.RadioGroupIndex = 0;
            this.ce_radio_vwap.Size = new System.Drawing.Size(448, 19);
            this.ce_radio_vwap.TabIndex = 11;
            this.ce_radio_vwap.TabStop = false;
            // 
            // ce_radio_twap
            // 
            this.ce_radio_twap.Location = new System.Drawing.Point(33, 104);
            this.ce_radio_twap.Margin = new System.Windows.Forms.Padding(2);
            this.ce_radio_twap.Name = "ce_radio_twap";
            this.ce_radio_twap.Properties.Caption = "3.1、按时间片平均分配下单量";
            this.ce_radio_twap.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.ce_radio_twap.Properties.RadioGroupIndex = 0;
            this.ce_radio_twap.Size = new System.Drawing.Size(448, 19);
            this.ce_radio_twap.TabIndex = 10;
            this.ce_radio_twap.TabStop = false;
            // 
            // ce_radio_pov
            // 
            this.ce_radio_pov.Location = new System.Drawing.Point(19, 48);
            this.ce_radio_pov.Margin = new System.Windows.Forms.Padding(2);
            this.ce_radio_pov.Name = "ce_radio_pov";
            this.ce_radio_pov.Properties.Caption = "2、没有时间要求，扫描盘口下单，成本持平。例如大规模减持";
            this.ce_radio_pov.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.ce_radio_pov.Properties.RadioGroupIndex = 0;
            this.ce_radio_pov.Size = new System.Drawing.Size(461, 19);
            this.ce_radio_pov.TabIndex = 9;
            this.ce_radio_pov.TabStop = false;
            // 
            // ce_radio_ice
            // 
            this.ce_radio_ice.Location = new System.Drawing.Point(19, 16);
            this.ce_radio_ice.Margin = new System.Windows.Forms.Padding(2);
            this.ce_radio_ice.Name = "ce_radio_ice";
            this.ce_radio_ice.Properties.Caption = "1、没有时间要求，不影响盘口下单，成本较高。例如对委托极为敏感的盘口";
            this.ce_radio_ice.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.ce_radio_ice.Properties.RadioGroupIndex = 0;
            this.ce_radio_ice.Size = new System.Drawing.Size(461, 19);
            this.ce_radio_ice.TabIndex = 8;
            this.ce_radio_ice.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 77);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(427, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "3、指定时间内完成度高，跟随盘口下单，成本持平。例如强调完成度的仓位变动";
            // 
            // wp_options
            // 
            this.wp_options.DescriptionText = "";
            this.wp_options.Margin = new System.Windows.Forms.Padding(2);
            this.wp_options.Name = "wp_options";
            this.wp_options.Size = new System.Drawing.Size(502, 329);
            this.wp_options.Text = "ICEBERG";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.richTextBox1);
            this.completionWizardPage1.Margin = new System.Windows.Forms.Padding(2);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(502, 329);
            this.completionWizardPage1.Text = "确认创建算法";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(23, 16);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(473, 332);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "展示算法细节";
            // 
            // CustomMakeWzdFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 495);
            this.Controls.Add(this.wc_suanfa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomMakeWzdFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "定制算法";
            ((System.ComponentModel.ISupportInitialize)(this.wc_suanfa)).EndInit();
            this.wc_suanfa.ResumeLayout(false);
            this.wp_code.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_direction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.wp_cross.ResumeLayout(false);
            this.wp_cross.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_radio_twapplus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_radio_vwap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_radio_twap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_radio_pov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_radio_ice.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraWizard.WizardControl wc_suanfa;
        private DevExpress.XtraWizard.WizardPage wp_code;
        private DevExpress.XtraWizard.WizardPage wp_cross;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit te_volume;
        private DevExpress.XtraEditors.RadioGroup rg_direction;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraWizard.WizardPage wp_options;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.CheckEdit ce_radio_twapplus;
        private DevExpress.XtraEditors.CheckEdit ce_radio_vwap;
        private DevExpress.XtraEditors.CheckEdit ce_radio_twap;
        private DevExpress.XtraEditors.CheckEdit ce_radio_pov;
        private DevExpress.XtraEditors.CheckEdit ce_radio_ice;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private SharedControls.SecurityLookupEditor securityLk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
