/*
 * A one-key WinForms user control that fills itself with a single docked DevExpress label and
 * restyles it as a buy, sell or open/close key. Callers set the caption through TitleText. They
 * then switch between a filled look (solid background, white text, no border) and an outlined look
 * (transparent background, with colored text and border). Every styling method queues its change
 * with BeginInvoke, so it can be called from any thread once the control's handle exists. Clicks
 * on the label are re-raised as the control's own MouseClick.
 */
using System;
using System.Drawing;

namespace SynoRia
{
    public class TraditionalKeyModel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Parsed once in the constructor from HTML hex codes. The buy and sell colors serve
        /// SetBuySellChecked and SetPlaceOrderAppearence, and the third color serves
        /// SetOpenCloseChecked.
        /// </summary>
        private Color mBuyColor;
        private Color mSellColor;
        private Color mOpenCloseColor;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.LabelControl traditionalBtn;

        /// <summary>
        /// Write-only, because there is no getter, so the caption cannot be read back through this
        /// property.
        /// </summary>
        public string TitleText
        {
            set
            {
                this.traditionalBtn.Text = value;
            }
        }


        public TraditionalKeyModel()
        {
            // Must run first, because traditionalBtn is created inside InitializeComponent and the
            // click subscription below would otherwise hit a null field.
            InitializeComponent();

            mBuyColor = ColorTranslator.FromHtml("#ed5f5d");
            mSellColor = ColorTranslator.FromHtml("#25b089");
            mOpenCloseColor = ColorTranslator.FromHtml("#7395ff");

            // Without this forwarding, clicks on the label, which covers the whole control, would
            // never reach handlers attached to the control itself.
            this.traditionalBtn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TraditionalBtn_MouseClick);
        }

        private void TraditionalBtn_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The label's event args are passed on unchanged, and since the label is docked Fill
            // at (0,0), its click coordinates match the control's.
            this.OnMouseClick(e);
        }

        public void SetBuySellChecked(bool bChecked, bool bBuy)
        {
            // Returns at once and restyles later on the UI thread; calling it before the control's
            // handle is created throws InvalidOperationException.
            this.BeginInvoke(
                (EventHandler)((object e, EventArgs o) => {

                    // When checked, the key gets a solid fill with no border. When unchecked, only
                    // the Simple border and the text carry the chosen color.
                    if (bChecked)
                    {
                        if (bBuy)
                        {
                            this.traditionalBtn.BackColor = mBuyColor;
                            this.traditionalBtn.ForeColor = Color.White;
                            this.traditionalBtn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        }
                        else
                        {
                            this.traditionalBtn.BackColor = mSellColor;
                            this.traditionalBtn.ForeColor = Color.White;
                            this.traditionalBtn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        }
                    }
                    else
                    {
                        if (bBuy)
                        {
                            this.traditionalBtn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                            this.traditionalBtn.Appearance.BorderColor = mBuyColor;
                            this.traditionalBtn.BackColor = Color.Transparent;
                            this.traditionalBtn.ForeColor = mBuyColor;
                        }
                        else
                        {
                            this.traditionalBtn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                            this.traditionalBtn.Appearance.BorderColor = mSellColor;
                            this.traditionalBtn.BackColor = Color.Transparent;
                            this.traditionalBtn.ForeColor = mSellColor;
                        }
                    }

                })
            );
            
        }


        public void SetOpenCloseChecked(bool bChecked)
        {
            // Follows the same pattern with a single color. For example,
            // SetOpenCloseChecked(false) gives a transparent background with text and border in
            // the third color.
            this.BeginInvoke(
                (EventHandler)((object e, EventArgs o) => {

                    if (bChecked)
                    {
                        this.traditionalBtn.BackColor = mOpenCloseColor;
                        this.traditionalBtn.ForeColor = Color.White;
                        this.traditionalBtn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    }
                    else
                    {

                        this.traditionalBtn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                        this.traditionalBtn.Appearance.BorderColor = mOpenCloseColor;
                        this.traditionalBtn.BackColor = Color.Transparent;
                        this.traditionalBtn.ForeColor = mOpenCloseColor;
                    }
                })
            );
        }

        public void SetPlaceOrderAppearence(bool bBuy)
        {
            // The branch is chosen on the calling thread, and only the chosen delegate is queued.
            // Unlike the checked methods, it leaves BorderStyle and border color untouched, so a
            // border from an earlier unchecked state stays.
            this.BeginInvoke(
                (bBuy)
                    ? (EventHandler)((object e, EventArgs o) => {
                        this.traditionalBtn.ForeColor = Color.White;
                        this.traditionalBtn.BackColor = mBuyColor;
                    })
                    : (EventHandler)((object e, EventArgs o) => {
                        this.traditionalBtn.ForeColor = Color.White;
                        this.traditionalBtn.BackColor = mSellColor;
                    })
            );
            
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true. base.Dispose runs
            // in both cases and also disposes the child label.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.traditionalBtn = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // traditionalBtn
            // 
            this.traditionalBtn.Appearance.Options.UseTextOptions = true;
            this.traditionalBtn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.traditionalBtn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.traditionalBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.traditionalBtn.Location = new System.Drawing.Point(0, 0);
            this.traditionalBtn.Name = "traditionalBtn";
            this.traditionalBtn.Size = new System.Drawing.Size(55, 18);
            this.traditionalBtn.TabIndex = 0;
            this.traditionalBtn.Text = "买";
            // 
            // TraditionalKeyModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.traditionalBtn);
            this.Name = "TraditionalKeyModel";
            this.Size = new System.Drawing.Size(55, 18);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
