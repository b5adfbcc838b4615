/*
 * An on-screen password keyboard form. It reports each key through CharEntered, which carries one
 * character, a space, or null for delete, and it finishes by setting DialogResult: OK from the
 * confirm key, Cancel from Escape. Every layout change tears down and rebuilds all key buttons.
 * ApplyLayout sizes the client area for the current mode, then places either a fixed numeric grid
 * or weighted rows built from KeySpec tables. Coordinates are written in design units and scaled
 * through Sx/Sy, using factors captured once in OnLoad. The caption label and the toggle button
 * are created once and survive every rebuild.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Jallazo.Framework.LoginV2
{
    public class PasswordKeyBoardForm : XtraForm
    {
        /// <summary>
        /// Unscaled design sizes. The numeric size is also the baseline that OnLoad divides the
        /// real client size by to get the scale factors.
        /// </summary>
        private const int NumericDesignWidth = 420;
        private const int NumericDesignHeight = 430;
        private const int FullDesignWidth = 760;
        private const int FullDesignHeight = 368;

        /// <summary>
        /// Buttons created by AddKey and owned by this form. ClearKeys disposes them on each
        /// rebuild. The toggle is not in this list, so it persists.
        /// </summary>
        private readonly List<SimpleButton> _keys = new List<SimpleButton>();
        private readonly Font _digitFont = new Font("宋体", 20f);
        private readonly Font _letterFont = new Font("宋体", 15f);
        private readonly Font _specialFont = new Font("宋体", 14f);
        private Label _caption;
        private SimpleButton _toggle;
        private BoardMode _mode = BoardMode.Numeric;
        /// <summary>
        /// Shift state for the letter page. It survives switches between the letter and symbol
        /// pages, and SetMode clears it on a return to numeric mode.
        /// </summary>
        private bool _upper;
        /// <summary>
        /// Until OnLoad computes the scale factors, SetMode only records the mode and does not lay
        /// out.
        /// </summary>
        private bool _scaleReady;
        private float _scaleX = 1f;
        private float _scaleY = 1f;
        /// <summary>
        /// Ensures the key buttons and fonts are released only once, even if Dispose(true) runs
        /// again.
        /// </summary>
        private bool _disposedExtra;
        /// <summary>
        /// Static cache shared by every instance. Once loaded, the image is reused for all later
        /// calls.
        /// </summary>
        private static Image _icon;

        /// <summary>
        /// A null argument means delete the previous character, not enter text.
        /// </summary>
        public event Action<string> CharEntered;

        public PasswordKeyBoardForm()
        {
            // With font auto-scaling, the client size may grow from the design size before OnLoad.
            // That ratio becomes _scaleX/_scaleY.
            AutoScaleDimensions = new SizeF(8F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(NumericDesignWidth, NumericDesignHeight);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            // Manual positioning lets the Location set by PlaceBeside take effect.
            StartPosition = FormStartPosition.Manual;
            Text = "密码输入";
            BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            // KeyPreview lets Escape reach the form's handler whatever child control is under
            // input.
            KeyPreview = true;
            KeyDown += PasswordKeyBoardForm_KeyDown;

            _caption = new Label();
            _caption.AutoSize = false;
            _caption.ForeColor = Color.White;
            _caption.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            _caption.TextAlign = ContentAlignment.MiddleLeft;
            _caption.Font = _specialFont;
            Controls.Add(_caption);

            // Created as a special key so it gets the special background. It is wired to
            // Toggle_Click, not Key_Click, so its tag is never dispatched.
            _toggle = CreateButton("全键盘", "toggle", true);
            _toggle.Font = _specialFont;             // 与特殊按键同 14pt
            _toggle.Appearance.Font = _specialFont;
            _toggle.Appearance.Options.UseFont = true;
            _toggle.Click += Toggle_Click;
            Controls.Add(_toggle);
        }

        /// <summary>
        /// Returns the cached image after the first success. A missing resource returns null, and
        /// because null is not cached, the lookup runs again on the next call.
        /// </summary>
        public static Image LoadKeyboardIcon()
        {
            if (_icon != null)
            {
                return _icon;
            }

            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Jallazo.Framework.Resources.keyboard.png");
            if (stream == null)
            {
                return null;
            }

            // The bytes are copied into a MemoryStream that is left open, because an image from
            // Image.FromStream needs its stream for the image's lifetime. The resource stream
            // itself can then be disposed.
            MemoryStream data = new MemoryStream();
            stream.CopyTo(data);
            stream.Dispose();
            data.Position = 0L;
            _icon = Image.FromStream(data);
            return _icon;
        }
        /// <summary>
        /// 重置 DialogResult,保留键盘模式。
        /// </summary>
        public void ResetForShow()
        {
            // Lets a closed instance be shown again. Mode and shift state are deliberately kept.
            DialogResult = DialogResult.None;
        }

        /// <summary>
        /// 把键盘窗体靠近指定控件放置。
        /// 默认贴在 anchor 右侧(间隔 2px);右侧放不下时改为贴在 anchor 左侧;
        /// 整体靠近屏幕边缘时夹回可视区。
        /// </summary>
        public void PlaceBeside(Control anchor)
        {
            if (anchor == null || anchor.IsDisposed)
            {
                return;
            }
            // Right and Top are used as screen coordinates. This holds for a top-level form such
            // as the Owner passed from ApplyLayout.
            Rectangle area = Screen.FromControl(anchor).WorkingArea;
            int left = anchor.Right + 2;
            int top = anchor.Top;
            // Example: working area 0–1920, anchor Right 1700, Width 420. 1702+420 exceeds 1920,
            // so the form flips to anchor.Left−422, but never left of the area.
            if (left + Width > area.Right)
            {
                left = Math.Max(area.Left, anchor.Left - Width - 2);
            }
            if (left < area.Left)
            {
                left = area.Left;
            }
            // If the bottom overflows, the form moves up so its bottom meets the working area's
            // bottom, but its top never goes above area.Top.
            if (top + Height > area.Bottom)
            {
                top = Math.Max(area.Top, area.Bottom - Height);
            }
            Location = new Point(left, top);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Example: auto-scaling grows the client to 525×538, giving factors 1.25 and about
            // 1.251. A ratio under 0.2 falls back to 1. The factors are fixed after this, so later
            // ClientSize changes made by ApplyLayout do not feed back into them.
            if (!_scaleReady)
            {
                _scaleX = (float)ClientSize.Width / NumericDesignWidth;
                _scaleY = (float)ClientSize.Height / NumericDesignHeight;
                if (_scaleX < 0.2f)
                {
                    _scaleX = 1f;
                }
                if (_scaleY < 0.2f)
                {
                    _scaleY = 1f;
                }
                _scaleReady = true;
            }

            // 直接应用当前模式布局。
            ApplyLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // Buttons are disposed before the fonts they reference. The caption and toggle stay in
            // Controls and are handled by base.Dispose.
            if (disposing && !_disposedExtra)
            {
                _disposedExtra = true;
                ClearKeys();
                _digitFont.Dispose();
                _letterFont.Dispose();
                _specialFont.Dispose();
            }
            base.Dispose(disposing);
        }

        private void PasswordKeyBoardForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Handled stops further processing of the key. Setting DialogResult ends a modal
                // display.
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
            }
        }

        private void Toggle_Click(object sender, EventArgs e)
        {
            // Any full page (letter, symbol or more) goes back to numeric. From numeric, the
            // toggle always opens the letter page.
            if (_mode == BoardMode.Numeric)
            {
                SetMode(BoardMode.Letter);
            }
            else
            {
                SetMode(BoardMode.Numeric);
            }
        }

        private void SetMode(BoardMode mode)
        {
            if (mode == BoardMode.Numeric)
            {
                // Dropping shift here means the letter page always reopens in lowercase after a
                // visit to numeric mode.
                _upper = false;
            }
            _mode = mode;
            if (_scaleReady)
            {
                ApplyLayout();
            }
        }

        private void ApplyLayout()
        {
            SuspendLayout();
            // All keys are rebuilt from scratch, so the shift colour and uppercase labels always
            // match _upper.
            ClearKeys();

            bool numeric = _mode == BoardMode.Numeric;
            // The old size is kept so that a size change from switching modes can trigger
            // repositioning.
            Size previous = ClientSize;
            ClientSize = numeric
                ? new Size(Sx(NumericDesignWidth), Sy(NumericDesignHeight))
                : new Size(Sx(FullDesignWidth), Sy(FullDesignHeight));

            if (numeric)
            {
                _caption.Text = "数字";
                _toggle.Text = "全键盘";
                LayoutNumeric();
            }
            else
            {
                _caption.Text = _mode == BoardMode.Letter ? "字母" : "符号";
                _toggle.Text = "小键盘";
                LayoutFull();
            }

            // Bounds are in design units. The toggle sits 178 units in from the already-scaled
            // right edge and is 156 wide, leaving a 22-unit margin. BringToFront keeps both
            // controls above the keys.
            _caption.Bounds = new Rectangle(Sx(24), Sy(14), Sx(140), Sy(48));
            _toggle.Bounds = new Rectangle(ClientSize.Width - Sx(178), Sy(14), Sx(156), Sy(48));
            _caption.BringToFront();
            _toggle.BringToFront();
            ResumeLayout();

            // PlaceBeside is called only when the size actually changed and an owner exists. This
            // keeps the wider full keyboard on screen.
            if (previous != ClientSize && Owner != null)
            {
                PlaceBeside(Owner);
            }
        }

        private void LayoutNumeric()
        {
            // Three columns at x 36/160/284 (104 wide, 20 apart) and rows 84 apart from y 76. The
            // bottom row holds delete, 0 and confirm, ending at 394 inside the 430 height.
            AddKey("1", "1", 36, 76, 104, 66, _digitFont, false);
            AddKey("2", "2", 160, 76, 104, 66, _digitFont, false);
            AddKey("3", "3", 284, 76, 104, 66, _digitFont, false);
            AddKey("4", "4", 36, 160, 104, 66, _digitFont, false);
            AddKey("5", "5", 160, 160, 104, 66, _digitFont, false);
            AddKey("6", "6", 284, 160, 104, 66, _digitFont, false);
            AddKey("7", "7", 36, 244, 104, 66, _digitFont, false);
            AddKey("8", "8", 160, 244, 104, 66, _digitFont, false);
            AddKey("9", "9", 284, 244, 104, 66, _digitFont, false);
            AddKey("<<", "back", 36, 328, 104, 66, _specialFont, false);
            AddKey("0", "0", 160, 328, 104, 66, _digitFont, false);
            AddKey("确定", "ok", 284, 328, 104, 66, _specialFont, false);
        }

        private void LayoutFull()
        {
            KeySpec[][] rows;
            // Numeric mode never reaches this method, so the else branch is MoreSymbol.
            if (_mode == BoardMode.Letter)
            {
                rows = LetterRows();
            }
            else if (_mode == BoardMode.Symbol)
            {
                rows = SymbolRows();
            }
            else
            {
                rows = MoreSymbolRows();
            }

            // Rows are 58 tall with a 68 pitch. Four rows end at 76+3×68+58 = 338, within the 368
            // full height.
            int y = 76;
            foreach (KeySpec[] row in rows)
            {
                LayoutRow(row, y, FullDesignWidth, 58, 8, 16);
                y += 68;
            }
        }

        private void LayoutRow(KeySpec[] keys, int designY, int designWidth, int designHeight, int gap, int pad)
        {
            float totalWeight = 0f;
            for (int i = 0; i < keys.Length; i++)
            {
                totalWeight += keys[i].Weight;
            }

            // Example, letter top row: 760−32−9×8 = 656 units for weight 10, so unit is 65.6 and
            // each key is 66 wide. Keys start at 16, 90, … 682, and the last ends exactly at 748,
            // which is width minus pad.
            int available = designWidth - pad * 2 - (keys.Length - 1) * gap;
            float unit = (float)available / totalWeight;
            float x = pad;
            for (int i = 0; i < keys.Length; i++)
            {
                int width = (int)Math.Round(unit * keys[i].Weight);
                int left = (int)Math.Round(x);
                int right = designWidth - pad;
                // Clamps rounding overshoot so no key crosses the right padding. The width never
                // drops below 1.
                if (left + width > right)
                {
                    width = Math.Max(1, right - left);
                }
                // Spacers use up width and a gap but create no button. They are the only entries
                // with a null tag.
                if (!keys[i].Spacer)
                {
                    string text = keys[i].Text;
                    string tag = keys[i].Tag;
                    // Only single-letter tags change case with shift. On the letter rows, Text
                    // equals Tag, so the label becomes the uppercase tag.
                    bool isChar = tag != null && tag.Length == 1 && char.IsLetter(tag[0]);
                    if (_upper && isChar)
                    {
                        text = tag.ToUpperInvariant();
                    }
                    // The value is passed as AddKey's special flag, so it only picks the
                    // background colour. Shift is shaded when active.
                    bool shiftActive = keys[i].Special || (tag == "shift" && _upper);
                    // Single-character keys (letters and symbols) use the letter font. Named keys
                    // such as "space" or "back" use the special font.
                    Font font = isChar || (tag != null && tag.Length == 1) ? _letterFont : _specialFont;
                    AddKey(text, tag, left, designY, Math.Max(1, width), designHeight, font, shiftActive);
                }
                x += width + gap;
            }
        }

        /// <summary>
        /// x, y, width and height are design units, scaled here. Every key is wired to Key_Click
        /// and tracked in _keys so ClearKeys can undo both.
        /// </summary>
        private void AddKey(string text, string tag, int x, int y, int width, int height, Font font, bool special)
        {
            SimpleButton button = CreateButton(text, tag, special);
            button.Font = font;
            button.Appearance.Font = font;
            button.Appearance.Options.UseFont = true;
            button.Bounds = new Rectangle(Sx(x), Sy(y), Sx(width), Sy(height));
            button.Click += Key_Click;
            Controls.Add(button);
            _keys.Add(button);
        }

        private SimpleButton CreateButton(string text, string tag, bool special)
        {
            SimpleButton button = new SimpleButton();
            button.Text = text;
            button.Tag = tag;
            button.ShowFocusRectangle = DefaultBoolean.False;
            // Keys never take focus, so none shows a focus rectangle or sits in the tab order.
            button.TabStop = false;
            button.AllowFocus = false;
            button.Padding = new Padding(0);
            button.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            button.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            button.Appearance.TextOptions.Trimming = Trimming.None;
            button.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            button.Appearance.Options.UseTextOptions = true;

            // When shift is on, its key gets the same colour as the pressed state, so it looks
            // held down.
            Color backColor = special ? ColorTranslator.FromHtml("#0A4A6E") : ColorTranslator.FromHtml("#00334E");
            if (tag == "shift" && _upper)
            {
                backColor = ColorTranslator.FromHtml("#4A90E2");
            }
            button.Appearance.BackColor = backColor;
            button.Appearance.ForeColor = Color.White;
            button.Appearance.Options.UseBackColor = true;
            button.Appearance.Options.UseForeColor = true;

            button.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#0A628C");
            button.AppearanceHovered.ForeColor = Color.White;
            button.AppearanceHovered.Options.UseBackColor = true;
            button.AppearanceHovered.Options.UseForeColor = true;
            button.AppearancePressed.BackColor = ColorTranslator.FromHtml("#4A90E2");
            button.AppearancePressed.ForeColor = Color.White;
            button.AppearancePressed.Options.UseBackColor = true;
            button.AppearancePressed.Options.UseForeColor = true;
            button.Cursor = Cursors.Hand;
            return button;
        }

        private void Key_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;
            if (button == null)
            {
                return;
            }

            string tag = button.Tag as string;
            // Untagged or empty-tagged buttons do nothing.
            if (String.IsNullOrEmpty(tag))
            {
                return;
            }

            switch (tag)
            {
                case "back":
                    CharEntered?.Invoke(null);
                    break;
                case "ok":
                    DialogResult = DialogResult.OK;
                    break;
                case "shift":
                    // Calls ApplyLayout directly, so letter labels and the shift colour update at
                    // once.
                    _upper = !_upper;
                    ApplyLayout();
                    break;
                case "space":
                    CharEntered?.Invoke(" ");
                    break;
                case "page-symbol":
                    SetMode(BoardMode.Symbol);
                    break;
                case "page-more":
                    SetMode(BoardMode.MoreSymbol);
                    break;
                case "page-letter":
                    SetMode(BoardMode.Letter);
                    break;
                default:
                    // All remaining tags in the row tables are single characters. Example: tag "a"
                    // with shift on sends "A", while "1" or "$" is sent unchanged.
                    string output = tag;
                    if (_upper && output.Length == 1 && char.IsLetter(output[0]))
                    {
                        output = output.ToUpperInvariant();
                    }
                    CharEntered?.Invoke(output);
                    break;
            }
        }

        private void ClearKeys()
        {
            // Each button is unsubscribed, removed from Controls and disposed, then the list is
            // emptied so a rebuild starts clean.
            for (int i = 0; i < _keys.Count; i++)
            {
                _keys[i].Click -= Key_Click;
                Controls.Remove(_keys[i]);
                _keys[i].Dispose();
            }
            _keys.Clear();
        }

        /// <summary>
        /// Math.Round uses round-half-to-even. Example: Sx(104) at scale 1.25 gives 130.
        /// </summary>
        private int Sx(int value)
        {
            return (int)Math.Round(value * _scaleX);
        }

        private int Sy(int value)
        {
            return (int)Math.Round(value * _scaleY);
        }

        /// <summary>
        /// Numeric uses the fixed grid in LayoutNumeric. The other three modes use the weighted row
        /// tables.
        /// </summary>
        private enum BoardMode
        {
            Numeric,
            Letter,
            Symbol,
            MoreSymbol
        }

        /// <summary>
        /// Weight is a share of the row's free width. Special shades the key. Spacer leaves a blank
        /// gap with no button.
        /// </summary>
        private class KeySpec
        {
            public string Text;
            public string Tag;
            public float Weight;
            public bool Special;
            public bool Spacer;
        }

        /// <summary>
        /// Half-weight spacers indent the second row. Shift and delete are 1.5 wide, and space is 6
        /// wide out of a 10-weight bottom row.
        /// </summary>
        private static KeySpec[][] LetterRows()
        {
            return new KeySpec[][]
            {
                Row(K("q"), K("w"), K("e"), K("r"), K("t"), K("y"), K("u"), K("i"), K("o"), K("p")),
                Row(Gap(0.5f), K("a"), K("s"), K("d"), K("f"), K("g"), K("h"), K("j"), K("k"), K("l"), Gap(0.5f)),
                Row(Spec("大写", "shift", 1.5f), K("z"), K("x"), K("c"), K("v"), K("b"), K("n"), K("m"), Spec("删除", "back", 1.5f)),
                Row(Spec("123", "page-symbol", 2f), Spec("空格", "space", 6f), Spec("确定", "ok", 2f))
            };
        }

        /// <summary>
        /// The "page-more" key opens MoreSymbolRows. "page-letter" returns to the letters with the
        /// shift state unchanged.
        /// </summary>
        private static KeySpec[][] SymbolRows()
        {
            return new KeySpec[][]
            {
                Row(K("1"), K("2"), K("3"), K("4"), K("5"), K("6"), K("7"), K("8"), K("9"), K("0")),
                Row(K("-"), K("/"), K(":"), K(";"), K("("), K(")"), K("$"), K("&"), K("@"), K("\"")),
                Row(Spec("#+=", "page-more", 1.5f), K("."), K(","), K("?"), K("!"), K("'"), Spec("删除", "back", 1.5f)),
                Row(Spec("ABC", "page-letter", 2f), Spec("空格", "space", 6f), Spec("确定", "ok", 2f))
            };
        }

        /// <summary>
        /// The second row has nine keys, so its keys come out wider than the ten in the top row.
        /// </summary>
        private static KeySpec[][] MoreSymbolRows()
        {
            return new KeySpec[][]
            {
                Row(K("["), K("]"), K("{"), K("}"), K("#"), K("%"), K("^"), K("*"), K("+"), K("=")),
                Row(K("_"), K("\\"), K("|"), K("~"), K("<"), K(">"), K("`"), K("'"), K("\"")),
                Row(Spec("123", "page-symbol", 1.5f), K("."), K(","), K("?"), K("!"), K("'"), Spec("删除", "back", 1.5f)),
                Row(Spec("ABC", "page-letter", 2f), Spec("空格", "space", 6f), Spec("确定", "ok", 2f))
            };
        }

        /// <summary>
        /// The params array is returned as the row itself.
        /// </summary>
        private static KeySpec[] Row(params KeySpec[] keys)
        {
            return keys;
        }

        /// <summary>
        /// A plain key whose label and tag are the same character, with weight 1.
        /// </summary>
        private static KeySpec K(string ch)
        {
            return new KeySpec { Text = ch, Tag = ch, Weight = 1f };
        }

        private static KeySpec Spec(string text, string tag, float weight)
        {
            return new KeySpec { Text = text, Tag = tag, Weight = weight, Special = true };
        }

        /// <summary>
        /// An invisible entry that takes up its weight in the row without creating a key.
        /// </summary>
        private static KeySpec Gap(float weight)
        {
            return new KeySpec { Weight = weight, Spacer = true };
        }
    }
}
