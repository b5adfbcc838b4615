/*
 * A numeric stepper control: a text box between a minus and a plus button, where each click moves
 * the parsed value by Increment only if the result stays within MinValue..MaxValue. The text box
 * is the only store of the value; Value parses and formats it. The constructor builds the child
 * controls in InitControl before wiring the click handlers to them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 带+ -的编辑控件
    /// </summary>
    public partial class SCNumberInputView : System.Windows.Forms.UserControl
    {
        private Button btn_minus;
        private Button btn_plus;
        private TextBox tb_input;

        //控件背景色
        public Color DftBackColor = Color.White;
        //控件前景色
        public Color DftForeColor = Color.Black;
        //格式化数据
        public string DisplayFormat = "";
        //是否允许输入小数
        public bool AllowFloat = true;
        //最小值
        public decimal MinValue = 0;
        //最大值
        public decimal MaxValue;
        //加减幅度
        public decimal Increment = 0;

        public decimal Value
        {
            get
            {
                decimal result;
                if (!string.IsNullOrEmpty(tb_input.Text) && decimal.TryParse(tb_input.Text, out result))
                {
                    return result;
                }
                // Empty or unparsable text yields decimal.MaxValue rather than throwing, so the
                // step handlers always get a number.
                return decimal.MaxValue;
            }
            set
            {
                // With the default empty DisplayFormat this is plain ToString, so 5 becomes "5".
                tb_input.Text = value.ToString(DisplayFormat);
            }
        }

        public SCNumberInputView()
        {
            InitializeComponent();
            InitControl();
            btn_minus.MouseClick += Btn_minus_MouseClick;
            btn_plus.MouseClick += Btn_plus_MouseClick;
        }

        /// <summary>
        /// +=
        /// </summary>
        private void Btn_plus_MouseClick(object sender, MouseEventArgs e)
        {
            // The limit is checked as a gap rather than as Value + Increment: Value 1000,
            // Increment 100, MaxValue 1050 gives 100 <= 50, which is false, so nothing changes.
            if (Increment <= (MaxValue - Value))
            {
                Value += Increment;
            }
        }

        /// <summary>
        /// -=
        /// </summary>
        private void Btn_minus_MouseClick(object sender, MouseEventArgs e)
        {
            // Value 1000, Increment 100, MinValue 0 gives 900 >= 0, so the text becomes "900".
            if ((Value - Increment) >= MinValue)
            {
                Value -= Increment;
            }
        }

        //初始化控件
        private void InitControl()
        {
            SuspendLayout();
            btn_minus = new Button();
            btn_plus = new Button();
            tb_input = new TextBox();
            Controls.AddRange(new Control[] { btn_minus, tb_input, btn_plus });

            Size = new Size(102, 24);
            // The colour fields are read only here, so changing them after construction does not
            // recolour the control.
            BackColor = DftBackColor;

            //+- 按钮
            btn_minus.Anchor = AnchorStyles.Left;
            btn_minus.Size = new Size(20, 21);
            btn_minus.Text = @"-";
            btn_minus.Location = new Point(1, 2);
            btn_minus.ForeColor = DftForeColor;
            btn_minus.FlatStyle = FlatStyle.Flat;
            btn_minus.Cursor = Cursors.Hand;

            tb_input.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tb_input.Size = new Size(60, 20);
            tb_input.Location = new Point(20, 2);
            tb_input.Text = "1000";
            tb_input.TextAlign = HorizontalAlignment.Center;
            tb_input.BackColor = DftBackColor;
            tb_input.ForeColor = DftForeColor;

            btn_plus.Anchor = AnchorStyles.Right;
            btn_plus.Size = new Size(20, 21);
            btn_plus.Text = @"+";
            btn_plus.Location = new Point(79, 2);
            btn_plus.ForeColor = DftForeColor;
            btn_plus.FlatStyle = FlatStyle.Flat;
            btn_plus.Cursor = Cursors.Hand;

            ResumeLayout();
        }
    }
}
