/*
 * Numeric spinner built in code: a text box sits between minus and plus buttons that step the
 * parsed value by Increment within MinValue and MaxValue. Value parses the text on every read and
 * rewrites it with DisplayFormat on every write, so the text box is the only place the number is
 * stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Jallazo.Common;
 
namespace Jallazo.SharedControls
{
    /// <summary>
    /// 数字输入控件 
    /// </summary>
    public class SCNumberInputView : UserControl
    {
        /// <summary>
        /// (decimal.MaxValue)返回非法。
        /// </summary>
        public decimal Value
        {
            // Parses with the current culture through decimal.TryParse on every read; nothing is
            // cached.
            get 
            {
                if (!String.IsNullOrEmpty(tb_input.Text))
                {
                    decimal out_value;
                    if (decimal.TryParse(tb_input.Text, out out_value))
                        return out_value;
                }
                return decimal.MaxValue;
            }
            set 
            {
                // An empty DisplayFormat gives decimal's default text; for example, 1000.5 shows
                // as 1000.5.
                tb_input.Text = value.ToString(DisplayFormat);
            }
        }

        #region UI变量
        Button btn_minus = null;
        Button btn_plus = null;
        TextBox tb_input = null;
        #endregion

        #region 成员变量
        /// <summary>
        /// Read only while the constructor builds the children, so changing these colors later does
        /// not recolor the existing buttons and text box.
        /// </summary>
        public Color DftBackColor = Color.White;
        public Color DftForeColor = Color.Black;
        public string DisplayFormat = "";
        /// <summary>
        /// MinValue, MaxValue and Increment all default to zero, so the buttons leave the value
        /// unchanged until Increment and the limits are set.
        /// </summary>
        public decimal MinValue = 0;
        public decimal MaxValue = 0;
        public decimal Increment = 0;
        public bool AllowFloat = true;
        #endregion
        
        private System.ComponentModel.IContainer components = null;

        public SCNumberInputView()
        {
            InitializeComponent();
            InitControl();
            btn_minus.MouseClick += new MouseEventHandler(Btn_minus_MouseClick);
            btn_plus.MouseClick += new MouseEventHandler(Btn_plus_MouseClick);
        }

        /// <summary>
        /// The bound is written as Increment &lt;= MaxValue - cur, so the sum is only formed when
        /// it stays within MaxValue. For example, with MaxValue 10, value 8 and Increment 5, the
        /// test 5 &lt;= 2 fails and the value stays 8.
        /// </summary>
        private void Btn_plus_MouseClick(object sender, MouseEventArgs e)
        {
            decimal cur_value = Value;
            if (Increment <= MaxValue - cur_value)
            {
                Value += Increment;
            }
        }

        /// <summary>
        /// Steps down only if the result stays at or above MinValue; for example, MinValue 0, value
        /// 3 and Increment 5 give -2, so the click is ignored.
        /// </summary>
        private void Btn_minus_MouseClick(object sender, MouseEventArgs e)
        {
            decimal cur_value = Value;
            if (cur_value - Increment >= MinValue)
            {
                Value -= Increment;
            }
        }

        /// <summary>
        /// Creates the three children in code and places the minus button, text box and plus button
        /// side by side across the 102-pixel width, with only the text box stretching on resize.
        /// </summary>
        private void InitControl()
        {
            this.SuspendLayout();

            btn_minus = new Button();
            btn_plus = new Button();
            tb_input = new TextBox();

            this.Controls.AddRange(new Control[]{btn_minus,tb_input,btn_plus});
            this.Size = new Size(102, 24);
            this.BackColor = DftBackColor;

            //
            // btn_minus
            //
            btn_minus.Anchor = AnchorStyles.Left;
            btn_minus.Size = new Size(20,21);
            btn_minus.Text = "-";
            btn_minus.Location = new Point(1, 2);
            btn_minus.ForeColor = DftForeColor;
            btn_minus.FlatStyle = FlatStyle.Flat;
            btn_minus.Cursor = Cursors.Hand;

            //
            // tb_input
            //
            tb_input.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tb_input.Size = new Size(60, 20);
            tb_input.Location = new Point(20, 2);
            // Starting text, so Value reads 1000 until it is changed.
            tb_input.Text = "1000";
            tb_input.TextAlign = HorizontalAlignment.Center;
            tb_input.BackColor = DftBackColor;
            tb_input.ForeColor = DftForeColor;

            //
            // btn_plus
            //
            btn_plus.Anchor = AnchorStyles.Right;
            btn_plus.Size = new Size(20, 21);
            btn_plus.Text = "+";
            btn_plus.Location = new Point(79, 2);
            btn_plus.ForeColor = DftForeColor;
            btn_plus.FlatStyle = FlatStyle.Flat;
            btn_plus.Cursor = Cursors.Hand;

            this.ResumeLayout();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
