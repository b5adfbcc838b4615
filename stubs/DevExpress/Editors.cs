// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors forms, labels, buttons and editors), written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, RightCenter, TopLeft, TopRight, BottomCenter }
    public enum ImageLocation { Default, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter }
    public enum Alignment { Default, Near, Center, Far, Left, Right, Top, Bottom }
    public enum CheckMode { Multiple, Single }
    public enum PopupWidthMode { Default, ContentWidth }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum RadioGroupItemsLayout { Default, Column, Flow, Columns }
    public enum RadioItemVertAlignment { Default, Top, Center, Bottom }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Center, Bottom, Left, Right }

    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
    }

    // Members every editor and label shares; the controls themselves derive from Windows Forms controls.
    public interface BaseControl
    {
        IStyleController StyleController { get; set; }
        string ToolTip { get; set; }
    }

    public interface BaseStyleControl : BaseControl
    {
        AppearanceObject Appearance { get; }
    }

    public interface BaseEdit : BaseControl
    {
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
        bool TabStop { get; set; }
    }

    static class Tips
    {
        static ToolTip tip;
        public static void Set(Control c, string text)
        {
            if (tip == null) { if (string.IsNullOrEmpty(text)) return; tip = new ToolTip(); }
            tip.SetToolTip(c, text);
        }

        public static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0m;
            try { return Convert.ToDecimal(value); } catch (FormatException) { return 0m; } catch (InvalidCastException) { return 0m; }
        }

        public static ContentAlignment Align(AppearanceObject a, ContentAlignment fallback)
        {
            var h = a.TextOptions.HAlignment; var v = a.TextOptions.VAlignment;
            if (h == HorzAlignment.Default && v == VertAlignment.Default) return fallback;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class XtraForm : Form
    {
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        /// <summary>
        /// Tags are stripped and the rest becomes the plain caption; DevExpress draws the HTML
        /// formatting in the title bar.
        /// </summary>
        public string HtmlText { get => Text; set => Text = Regex.Replace(value ?? "", "<[^>]*>", ""); }
        public bool IsActive => Form.ActiveForm == this;
    }

    public enum FormShowMode { Default }

    public class FormIconOptions
    {
        public Image Image { get; set; }
        public Icon Icon { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class XtraUserControl : UserControl
    {
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get; set; } = Control.DefaultFont;
        /// <summary>
        /// Empty: form skins are never turned on here, unlike DevExpress.
        /// </summary>
        public static void EnableFormSkins() { }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Each overload passes straight to the WinForms MessageBox, so the system dialog shows
        /// rather than a skinned DevExpress one.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }

    // Asks for one line of text; gives null when cancelled.
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using (var f = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(360, 110), ShowInTaskbar = false })
            {
                var label = new Label { Text = prompt, Location = new Point(12, 10), Size = new Size(336, 20) };
                var box = new TextBox { Text = defaultResponse ?? "", Location = new Point(12, 36), Size = new Size(336, 22) };
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(192, 72), Size = new Size(75, 26) };
                var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(273, 72), Size = new Size(75, 26) };
                f.Controls.AddRange(new Control[] { label, box, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                return f.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }
    }

    public class LabelImageOptions : ImageOptions
    {
        internal event EventHandler Changed;
        Image image;
        public new Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class LabelControl : Label, BaseStyleControl, ISupportInitialize
    {
        LabelAutoSizeMode autoSizeMode;
        string toolTip;
        ToolTipController toolTipController;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; if (Image != null) ImageAlign = ContentAlignment.MiddleLeft; };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The disabled, hovered and pressed appearances are never applied; only Appearance changes
        /// the label, while DevExpress switches to these in those states.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public LabelImageOptions ImageOptions { get; } = new LabelImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// AllowHtmlString, the line settings and BorderStyle are only kept: the text shows as
        /// written, tags included, and no line or border is drawn, whereas DevExpress renders the
        /// HTML tags and draws the line and border when asked.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public LineLocation LineLocation { get; set; }
        public Color LineColor { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; Tips.Set(this, value); } }
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; value?.Attach(this); } }

        /// <summary>
        /// Only Default and Horizontal turn on WinForms AutoSize, which sizes the label to its
        /// text; Vertical and None keep the size fixed, whereas DevExpress in Vertical mode wraps
        /// the text to the width and grows the height.
        /// </summary>
        public new LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            TextAlign = Tips.Align(Appearance, ContentAlignment.TopLeft);
        }

        public Size CalcBestSize() => GetPreferredSize(Size.Empty);
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A label whose <href=…> part raises HyperlinkClick.
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; }
        public LinkBehavior LinkBehavior { get; set; }
        public event HyperlinkClickEventHandler HyperlinkClick;
        public Color LinkColor { get; set; }
        public Color ActiveLinkColor { get; set; }
        public Color VisitedLinkColor { get; set; }


        /// <summary>
        /// The text, tags removed, is always drawn blue at the left, vertically centred; LinkColor,
        /// ActiveLinkColor, VisitedLinkColor and LinkBehavior are ignored, while DevExpress draws
        /// only the link part in the link colour.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            string shown = Regex.Replace(Text ?? "", "<[^>]*>", "");
            e.Graphics.Clear(BackColor);
            TextRenderer.DrawText(e.Graphics, shown, Font, ClientRectangle, Color.Blue, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// A click anywhere on the label raises HyperlinkClick, with the first href target and its
        /// text when there is one and otherwise the whole raw text for both; DevExpress raises it
        /// only for a click on the link itself.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var m = Regex.Match(Text ?? "", "<href\\s*=\\s*\"?([^\">]*)\"?>(.*?)</href>");
            HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Link = m.Success ? m.Groups[1].Value : Text, Text = m.Success ? m.Groups[2].Value : Text });
        }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        internal event EventHandler Changed;
        Image image;
        public new Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public object ImageList { get; set; }
    }

    public class SimpleButton : Button, BaseStyleControl, ISupportInitialize
    {
        string toolTip;
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); TextAlign = Tips.Align(Appearance, ContentAlignment.MiddleCenter); };
            ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; if (Image != null && !string.IsNullOrEmpty(Text)) { ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; } };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The hovered, pressed and disabled appearances, PaintStyle, ButtonStyle, AllowHtmlDraw
        /// and ShowFocusRectangle are only kept, so the button always looks like a standard
        /// WinForms button, unlike DevExpress, which applies them.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public PaintStyles PaintStyle { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; Tips.Set(this, value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        Color normalBack = Color.Empty;
        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; }
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c != this && c is CheckButton b && b.GroupIndex == GroupIndex) b.Checked = false;
                // A checked button is shown by a ControlDark back colour, restored when it is
                // unchecked, rather than by the DevExpress pressed look.
                if (value) { normalBack = BackColor; BackColor = SystemColors.ControlDark; } else BackColor = normalBack;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (GroupIndex < 0) Checked = !Checked;
            else if (!Checked) Checked = true;
            else if (AllowAllUnchecked) Checked = false;
            base.OnClick(e);
        }
    }

    // The text-like editors: each is a TextEdit, as the code expects, and hosts the matching Windows Forms editor
    // (TextBox, NumericUpDown, ComboBox, DateTimePicker) that shows the value and takes the input.
    public class TextEdit : Control, BaseEdit, ISupportInitialize
    {
        object editValue;
        bool settingText;
        string toolTip;
        readonly RepositoryItemTextEdit properties;
        internal readonly Control box;

        public TextEdit() : this(new TextBox()) { }

        protected TextEdit(Control hosted)
        {
            box = hosted;
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(100, 20);
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.MouseClick += (s, e) => OnMouseClick(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.MouseMove += (s, e) => OnMouseMove(e);
            box.MouseEnter += (s, e) => OnMouseEnter(e);
            box.MouseLeave += (s, e) => OnMouseLeave(e);
            box.MouseWheel += (s, e) => OnMouseWheel(e);
            box.Validating += (s, e) => OnValidating(e);
            box.Validated += (s, e) => OnValidated(e);
            properties = CreateProperties();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        TextBox Box => box as TextBox;
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => properties;
        public IStyleController StyleController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; Tips.Set(box, value); } }
        public bool EnterMoveNextControl { get; set; }
        public bool IsModified { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public override string Text { get => box.Text; set => box.Text = value; }
        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; box.BackColor = value; } }
        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; box.ForeColor = value; } }
        public override bool Focused => box.ContainsFocus;
        public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
        public int SelectionLength { get => Box?.SelectionLength ?? 0; set { if (Box != null) Box.SelectionLength = value; } }
        public virtual void SelectAll() { Box?.SelectAll(); }
        // Selects part of the text; in an editor hosting a picker or spinner the editor gets the focus.
        public void Select(int start, int length) { if (Box != null) Box.Select(start, length); else box.Focus(); }
        public void ScrollToCaret() { Box?.ScrollToCaret(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        protected override void Select(bool directed, bool forward) { box.Select(); }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value) && Text == Properties.GetDisplayText(value)) return;
                editValue = value;
                settingText = true;
                Text = Properties.GetDisplayText(value);
                settingText = false;
                OnEditValueChanged();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled) Parent?.SelectNextControl(this, true, true, true, true);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        protected bool RaiseEditValueChanging(object oldValue, object newValue)
        {
            if (EditValueChanging == null) return true;
            var ce = new ChangingEventArgs(oldValue, newValue);
            EditValueChanging(this, ce);
            return !ce.Cancel;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingText || !(box is TextBox)) return;
            object old = editValue;
            if (!RaiseEditValueChanging(old, Text)) { settingText = true; Text = Convert.ToString(old); settingText = false; return; }
            editValue = ParseText(Text);
            IsModified = true;
            OnEditValueChanged();
        }

        object ParseText(string text)
        {
            // Only a Numeric mask affects the value, by parsing the text as a decimal or giving
            // null when it does not parse; keystrokes are never filtered and other mask types
            // leave EditValue as the raw text, whereas DevExpress enforces the mask while typing.
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric)
                return decimal.TryParse(text, System.Globalization.NumberStyles.Any, null, out var d) ? (object)d : null;
            return text;
        }

        protected virtual void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(box);
            var tb = Box;
            if (tb == null) return;
            tb.ReadOnly = Properties.ReadOnly;
            if (Properties.MaxLength > 0) tb.MaxLength = Properties.MaxLength;
            if (Properties.PasswordChar != '\0') tb.PasswordChar = Properties.PasswordChar;
            tb.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            var h = Properties.Appearance.TextOptions.HAlignment;
            tb.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        public void BeginInit() { }
        public void EndInit() { ApplyProperties(); }
    }

    // A text editor with the editor's buttons along its right edge.
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonStrip = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, FlowDirection = FlowDirection.RightToLeft, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit() : this(new TextBox()) { }

        protected ButtonEdit(Control hosted) : base(hosted)
        {
            Controls.Add(buttonStrip);
            buttonStrip.SendToBack();
        }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        // Editors that host a Windows Forms editor with its own drop-down or spin buttons show no extra ones.
        protected virtual bool ShowsButtons => true;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // A TextEditStyle other than Standard only makes the box read-only and the text stays
            // visible, while DevExpress hides the text box for HideTextEditor.
            if (box is TextBox tb && Properties.TextEditStyle != TextEditStyles.Standard) tb.ReadOnly = true;
            foreach (Control c in buttonStrip.Controls) c.Dispose();
            buttonStrip.Controls.Clear();
            if (!ShowsButtons) return;
            for (int i = Properties.Buttons.Count - 1; i >= 0; i--)
            {
                var eb = Properties.Buttons[i];
                if (!eb.Visible) continue;
                var b = new Button { Text = eb.Glyph(), Image = eb.ImageOptions.Image, Enabled = eb.Enabled, Width = eb.Width > 0 ? eb.Width : 18, Height = Math.Max(16, ClientSize.Height), Margin = Padding.Empty, FlatStyle = FlatStyle.Flat, TabStop = false, Cursor = Cursors.Default };
                b.Click += (s, e) => PerformButtonClick(eb);
                buttonStrip.Controls.Add(b);
            }
        }

        protected virtual void PerformButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, button);
        }

        // Mono's combo list closes before it takes the row clicked: Closed is raised once the pick is taken, as the suite raises it.
        protected void AfterPick(Action closed)
        {
            if (IsHandleCreated && !IsDisposed) BeginInvoke(closed); else closed();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, ScrollBars = System.Windows.Forms.ScrollBars.Vertical }) { }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var tb = (TextBox)box;
            tb.WordWrap = Properties.WordWrap;
            if (Properties.ScrollBars != System.Windows.Forms.ScrollBars.None) tb.ScrollBars = Properties.ScrollBars;
        }
    }

    public class PopupContainerControl : Panel
    {
        public PopupContainerControl() { Visible = false; BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public PopupContainerEdit OwnerEdit { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    // Shows its PopupControl under the box when the drop-down button is pressed.
    public class PopupContainerEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;

        public PopupContainerEdit() { Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event ClosedEventHandler Closed;
        public event EventHandler Popup;
        public bool IsPopupOpen => dropDown != null && dropDown.Visible;

        protected override void PerformButtonClick(EditorButton button)
        {
            base.PerformButtonClick(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }

        public void ShowPopup()
        {
            var pc = Properties.PopupControl;
            if (pc == null) return;
            pc.OwnerEdit = this;
            pc.Parent?.Controls.Remove(pc);
            pc.Visible = true;
            var host = new ToolStripControlHost(pc) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = pc.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => { Closed?.Invoke(this, new ClosedEventArgs(PopupCloseMode.Normal)); Properties.RaiseClosed(this); };
            Properties.RaisePopup(this);
            Popup?.Invoke(this, EventArgs.Empty);
            dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup() { dropDown?.Close(); }
    }

    // Hosts a NumericUpDown; Properties give its limits, step and decimals.
    public class SpinEdit : ButtonEdit
    {
        /// <summary>
        /// With MinValue and MaxValue both 0 DevExpress sets no limit; here the range falls back to
        /// plus or minus this value, and the Value setter clamps into it.
        /// </summary>
        const decimal Limit = 999999999999m;
        int applying;

        public SpinEdit() : base(new NumericUpDown { Minimum = -Limit, Maximum = Limit })
        {
            Spin.ValueChanged += (s, e) => OnSpinValueChanged();
            ApplyProperties();
        }

        NumericUpDown Spin => (NumericUpDown)box;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override bool ShowsButtons => false;
        public event EventHandler ValueChanged;

        public decimal Value
        {
            get => Spin.Value;
            set
            {
                int scale = (decimal.GetBits(value)[3] >> 16) & 0xFF;
                if (scale > Spin.DecimalPlaces && Properties.IsFloatValue && Properties.Mask.Decimals() < 0) Spin.DecimalPlaces = Math.Min(scale, 6);
                Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, value));
            }
        }

        /// <summary>
        /// Null, DBNull and values that fail to convert with a format or cast error become 0, so
        /// EditValue is never null here; DevExpress keeps a null EditValue and shows the box empty.
        /// </summary>
        public override object EditValue { get => Value; set => Value = Tips.ToDecimal(value); }
        public override void SelectAll() { Spin.Select(0, Spin.Text.Length); }

        void OnSpinValueChanged()
        {
            if (applying > 0) return;
            ValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseValueChanged(this);
            OnEditValueChanged();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Spin == null) return;
            applying++;
            var p = Properties;
            Spin.Minimum = -Limit; Spin.Maximum = Limit;
            if (p.MinValue != 0 || p.MaxValue != 0) { Spin.Minimum = Math.Min(p.MinValue, p.MaxValue); Spin.Maximum = Math.Max(p.MinValue, p.MaxValue); }
            if (p.Increment > 0) Spin.Increment = p.Increment;
            int dec = p.Mask.Decimals();
            if (dec < 0 && p.DisplayFormat.FormatType == FormatType.Numeric) dec = new Mask.MaskProperties { EditMask = p.DisplayFormat.FormatString }.Decimals();
            if (dec < 0) dec = p.IsFloatValue ? Math.Max(2, (decimal.GetBits(p.Increment)[3] >> 16) & 0xFF) : 0;
            Spin.DecimalPlaces = Math.Min(dec, 10);
            Spin.ThousandsSeparator = (p.Mask.EditMask ?? "").StartsWith("n", StringComparison.OrdinalIgnoreCase);
            Spin.ReadOnly = p.ReadOnly;
            var h = p.Appearance.TextOptions.HAlignment;
            Spin.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            applying--;
        }
    }

    // Hosts a ComboBox filled from Properties.Items; EditValue may also hold a value that is not among them.
    public class ComboBoxEdit : ButtonEdit
    {
        object editValue;
        int syncing, applying;
        object lastRaised;

        public ComboBoxEdit() : base(new ComboBox())
        {
            Combo.SelectedIndexChanged += (s, e) => OnComboSelectedIndexChanged();
            Combo.SelectedValueChanged += (s, e) => SelectedValueChanged?.Invoke(this, e);
            Combo.DropDown += (s, e) => Properties.RaisePopup(this);
            Combo.DropDownClosed += (s, e) => AfterPick(() => { Closed?.Invoke(this, new ClosedEventArgs(PopupCloseMode.Normal)); Properties.RaiseClosed(this); });
            ApplyProperties();
        }

        ComboBox Combo => (ComboBox)box;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override bool ShowsButtons => false;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event ClosedEventHandler Closed;
        public object MenuManager { get; set; }
        // With no list item selected it reads the edit value, as the editor does (a designer's EditValue "" reads "").
        public object SelectedItem { get => Combo.SelectedIndex >= 0 ? Combo.SelectedItem : EditValue; set => Select(value); }
        public string SelectedText { get => Combo.SelectedText; set => Combo.SelectedText = value; }
        public bool IsPopupOpen => Combo.DroppedDown;
        public void ShowPopup() { Combo.DroppedDown = true; }
        public void ClosePopup() { Combo.DroppedDown = false; }

        public int SelectedIndex
        {
            get => Combo.SelectedIndex;
            // the suite's list is Properties.Items itself: items added inside BeginUpdate can be selected before EndUpdate
            set
            {
                if (Combo.Items.Count != Properties.Items.Count) ApplyProperties();
                // no item selected is no value, as in the suite's editor
                if (value < 0 || value >= Combo.Items.Count) editValue = null;
                Combo.SelectedIndex = value >= -1 && value < Combo.Items.Count ? value : -1;
            }
        }

        public override object EditValue
        {
            get => Combo.SelectedIndex >= 0 ? Combo.SelectedItem : Combo.DropDownStyle == ComboBoxStyle.DropDownList ? editValue : (string.IsNullOrEmpty(Combo.Text) && editValue == null ? null : Combo.Text);
            set { editValue = value; Select(value); RaiseIfChanged(); }
        }

        void Select(object value)
        {
            syncing++;
            int index = -1;
            for (int i = 0; i < Combo.Items.Count && value != null; i++)
                if (Equals(Combo.Items[i], value) || Combo.Items[i]?.ToString() == value.ToString()) { index = i; break; }
            Combo.SelectedIndex = index;
            if (index < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = value?.ToString() ?? "";
            syncing--;
        }

        void RaiseIfChanged()
        {
            object now = EditValue;
            if (Equals(now, lastRaised)) return;
            RaiseEditValueChanging(lastRaised, now);
            lastRaised = now;
            OnEditValueChanged();
        }

        void OnComboSelectedIndexChanged()
        {
            // items (re)applied, e.g. at EndInit: the edit value stays the same, so nothing is raised
            if (applying > 0) return;
            if (Combo.SelectedIndex >= 0 && syncing == 0) editValue = Combo.SelectedItem;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
            RaiseIfChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (syncing == 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) RaiseIfChanged();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Combo == null) return;
            syncing++;
            applying++;
            var style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Combo.DropDownStyle != style) Combo.DropDownStyle = style;
            bool same = Combo.Items.Count == Properties.Items.Count;
            for (int i = 0; same && i < Combo.Items.Count; i++) same = Equals(Combo.Items[i], Properties.Items[i]);
            if (!same)
            {
                object keep = Combo.SelectedIndex >= 0 ? Combo.SelectedItem : editValue;
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (var item in Properties.Items) if (item != null) Combo.Items.Add(item);
                Combo.EndUpdate();
                Select(keep);
            }
            if (Properties.DropDownRows > 0) Combo.MaxDropDownItems = Properties.DropDownRows;
            applying--;
            syncing--;
        }
    }

    // Look-up editors pick a row of their DataSource; EditValue is the row's ValueMember field.
    public abstract class LookUpEditBase : ButtonEdit, Utils.Win.IPopupControl
    {
        object editValue;
        int syncing;
        object boundSource;
        string boundDisplay, boundValue;

        /// <summary>
        /// The drop-down is a plain ComboBox listing only DisplayMember, so the column headers and
        /// search of LookUpEdit and the grid of GridLookUpEdit are not shown, unlike DevExpress.
        /// </summary>
        protected LookUpEditBase() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Combo.SelectedIndexChanged += (s, e) => OnComboSelectedIndexChanged();
            // the list shows the data source's rows as they are when it opens (a list filled in place raises no change)
            Combo.DropDown += (s, e) => { RefreshItems(); QueryPopUp?.Invoke(this, new CancelEventArgs()); BeforePopup?.Invoke(this, EventArgs.Empty); Popup?.Invoke(this, EventArgs.Empty); LookUpProperties.RaisePopup(this); };
            Combo.DropDownClosed += (s, e) => AfterPick(() => { Closed?.Invoke(this, new ClosedEventArgs(PopupCloseMode.Normal)); LookUpProperties.RaiseClosed(this); });
        }

        ComboBox Combo => (ComboBox)box;
        internal RepositoryItemLookUpEditBase LookUpProperties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override bool ShowsButtons => false;
        /// <summary>
        /// PopupWindow is always null, even while the list is open, unlike DevExpress, which gives
        /// the open popup form.
        /// </summary>
        public Control PopupWindow => null;
        public event ClosedEventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event EventHandler BeforePopup;

        public override object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                SelectByValue();
                OnEditValueChanged();
            }
        }

        public int ItemIndex { get => Combo.SelectedIndex; set => Combo.SelectedIndex = value >= -1 && value < Combo.Items.Count ? value : -1; }
        public object GetSelectedDataRow() => Combo.SelectedIndex >= 0 ? Combo.Items[Combo.SelectedIndex] : null;

        void SelectByValue()
        {
            syncing++;
            int index = -1;
            string vm = LookUpProperties.ValueMember;
            for (int i = 0; i < Combo.Items.Count && editValue != null; i++)
                if (Equals(string.IsNullOrEmpty(vm) ? Combo.Items[i] : XtraGrid.Views.Base.DataRows.Field(Combo.Items[i], vm), editValue)) { index = i; break; }
            Combo.SelectedIndex = index;
            syncing--;
        }

        void OnComboSelectedIndexChanged()
        {
            if (syncing > 0) return;
            object row = GetSelectedDataRow();
            string vm = LookUpProperties.ValueMember;
            object value = row == null ? null : string.IsNullOrEmpty(vm) ? row : XtraGrid.Views.Base.DataRows.Field(row, vm);
            if (Equals(value, editValue)) return;
            if (!RaiseEditValueChanging(editValue, value)) { SelectByValue(); return; }
            editValue = value;
            // a Changing handler that sets the properties reloads the list on the old value: the list shows the pick again
            SelectByValue();
            OnEditValueChanged();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Combo == null) return;
            var p = LookUpProperties;
            if (boundSource == p.DataSource && boundDisplay == p.DisplayMember && boundValue == p.ValueMember) { RefreshItems(); return; }
            boundSource = p.DataSource; boundDisplay = p.DisplayMember; boundValue = p.ValueMember;
            Combo.DisplayMember = p.DisplayMember ?? "";
            if (boundSource is IBindingList bl) bl.ListChanged += (s, e) => RefreshItems();
            RefreshItems();
        }

        void RefreshItems()
        {
            syncing++;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (var row in XtraGrid.Views.Base.DataRows.List(LookUpProperties.DataSource)) Combo.Items.Add(row);
            Combo.EndUpdate();
            SelectByValue();
            syncing--;
        }

        public void ShowPopup() { Combo.DroppedDown = true; }
        public void ClosePopup() { Combo.DroppedDown = false; }
        public void DeselectAll() { Combo.SelectionLength = 0; }
        public void RefreshEditValue() { SelectByValue(); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        /// <summary>
        /// CustomDisplayText is never raised, so the box shows the DisplayMember text unchanged;
        /// DevExpress raises it so a handler can replace the shown text.
        /// </summary>
        public event CustomDisplayTextEventHandler CustomDisplayText;
    }

    // Hosts a DateTimePicker; a null EditValue shows as an empty box.
    public class DateEdit : ButtonEdit
    {
        bool isNull;

        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Custom })
        {
            Picker.ValueChanged += (s, e) => OnPickerValueChanged();
            ApplyProperties();
        }

        DateTimePicker Picker => (DateTimePicker)box;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override bool ShowsButtons => false;
        public event EventHandler DateTimeChanged;

        public DateTime DateTime { get => Picker.Value; set { isNull = false; ApplyProperties(); Picker.Value = Clamp(value); } }

        public override object EditValue
        {
            get => isNull ? null : (object)Picker.Value;
            set
            {
                if (value == null || value is DBNull) { isNull = true; ApplyProperties(); OnEditValueChanged(); return; }
                DateTime = value is DateTime d ? d : Convert.ToDateTime(value);
            }
        }

        static DateTime Clamp(DateTime d) => d < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : d > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : d;

        void OnPickerValueChanged()
        {
            if (isNull) { isNull = false; ApplyProperties(); }
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseDateTimeChanged(this);
            OnEditValueChanged();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Picker == null) return;
            string f = Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(f) || f.Length == 1) f = Properties.DisplayFormat.FormatString;
            // A one-letter standard format such as d, as mask or display format, is not used, so
            // the date then shows as yyyy-MM-dd whatever the culture, whereas DevExpress formats
            // standard strings by culture.
            if (string.IsNullOrEmpty(f) || f.Length == 1) f = "yyyy-MM-dd";
            Picker.CustomFormat = isNull ? " " : f;
            if (Properties.MinValue > DateTimePicker.MinimumDateTime) Picker.MinDate = Properties.MinValue;
            if (Properties.MaxValue > DateTimePicker.MinimumDateTime && Properties.MaxValue < DateTimePicker.MaximumDateTime) Picker.MaxDate = Properties.MaxValue;
        }
    }

    // Hosts a DateTimePicker with spin buttons showing the time.
    public class TimeEdit : ButtonEdit
    {
        public TimeEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Custom, ShowUpDown = true })
        {
            Picker.ValueChanged += (s, e) => OnEditValueChanged();
            ApplyProperties();
        }

        internal DateTimePicker Picker => (DateTimePicker)box;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override bool ShowsButtons => false;

        public DateTime Time { get => Picker.Value; set => Picker.Value = Normalize(value); }
        public DateTime DateTime { get => Picker.Value; set => Picker.Value = Normalize(value); }

        public override object EditValue
        {
            get => Picker.Value;
            set
            {
                // Null and DBNull are ignored, so the previous time stays shown and EditValue is
                // never null; DevExpress accepts a null value and shows the box empty.
                if (value == null || value is DBNull) return;
                Picker.Value = value is TimeSpan ts ? DateTime.Today.Add(ts) : Normalize(value is DateTime d ? d : Convert.ToDateTime(value));
            }
        }

        static DateTime Normalize(DateTime d) => d < DateTimePicker.MinimumDateTime || d > DateTimePicker.MaximumDateTime ? DateTime.Today.Add(d.TimeOfDay) : d;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Picker == null) return;
            string f = Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(f) || f.Length == 1) f = Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f) || f.Length == 1) f = "HH:mm:ss";
            Picker.CustomFormat = f;
        }
    }

    public class TimeSpanEdit : TimeEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemTimeSpanEdit();
        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;
        public override object EditValue { get => Picker.Value.TimeOfDay; set => base.EditValue = value; }
        public TimeSpan TimeSpan { get => Picker.Value.TimeOfDay; set => base.EditValue = value; }
    }

    public class CheckEdit : CheckBox, BaseEdit, ISupportInitialize
    {
        string toolTip;
        bool settingCaption;

        public CheckEdit()
        {
            Properties.OwnerEdit = this;
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            Properties.Caption = "Check";
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; Tips.Set(this, value); } }
        public AppearanceObject Appearance => Properties.Appearance;
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValueChanging is never raised here, so a handler cannot cancel a change, unlike
        /// DevExpress, which raises it before each change.
        /// </summary>
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get => CheckState == CheckState.Indeterminate ? Properties.ValueGrayed : Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set
            {
                if (value == null || value is DBNull || Equals(value, Properties.ValueGrayed) && Properties.AllowGrayed) CheckState = Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
                else Checked = Equals(value, Properties.ValueChecked) || value is bool b && b;
            }
        }

        public override string Text
        {
            get => base.Text;
            set { base.Text = value; if (!settingCaption) { settingCaption = true; Properties.Caption = value; settingCaption = false; } }
        }

        void ApplyProperties()
        {
            if (!settingCaption && Properties.Caption != base.Text) { settingCaption = true; base.Text = Properties.Caption; settingCaption = false; }
            AutoCheck = Properties.RadioGroupIndex < 0 && !Properties.ReadOnly;
            Properties.Appearance.ApplyTo(this);
        }

        protected override void OnClick(EventArgs e)
        {
            if (Properties.RadioGroupIndex >= 0 && !Properties.ReadOnly && !Checked) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
            base.OnCheckedChanged(e);
            Properties.RaiseCheckedChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        public void BeginInit() { }
        public void EndInit() { ApplyProperties(); }
    }

    public class ToggleSwitch : CheckBox, BaseEdit, ISupportInitialize
    {
        string toolTip;
        public ToggleSwitch()
        {
            // It is drawn as a push button showing OnText or OffText rather than as a sliding
            // switch, unlike DevExpress.
            Appearance = System.Windows.Forms.Appearance.Button;
            Properties.PropertiesChanged += (s, e) => UpdateText();
            UpdateText();
        }
        public RepositoryItemToggleSwitch Properties { get; } = new RepositoryItemToggleSwitch();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; Tips.Set(this, value); } }
        public bool IsOn { get => Checked; set => Checked = value; }
        public object EditValue { get => Checked; set => Checked = value is bool b && b; }
        public event EventHandler EditValueChanged;
        public event EventHandler Toggled;
        void UpdateText() { Text = Checked ? Properties.OnText : Properties.OffText; }
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            UpdateText();
            Toggled?.Invoke(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public void BeginInit() { }
        public void EndInit() { UpdateText(); }
    }

    // A panel of radio buttons made from Properties.Items. As in the suite, the selection follows EditValue (null
    // at first): the first item whose value equals it is selected, so items made without values start on the first.
    public class RadioGroup : Panel, BaseEdit, ISupportInitialize
    {
        string toolTip;
        int selectedIndex = -1;
        object editValue;
        int building;
        readonly List<RadioButton> buttons = new List<RadioButton>();

        public RadioGroup()
        {
            Properties.OwnerEdit = this;
            Properties.PropertiesChanged += (s, e) => Rebuild();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; Tips.Set(this, value); } }
        public event EventHandler EditValueChanged;
        public event EventHandler SelectedIndexChanged;
        public event ChangingEventHandler EditValueChanging;
        public object MenuManager { get; set; }

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (selectedIndex == value) return;
                Choose(value, value >= 0 ? Properties.Items[value].Value : null);
            }
        }

        void Choose(int index, object value)
        {
            editValue = value;
            if (selectedIndex == index) return;
            selectedIndex = index;
            building++;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index;
            building--;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        public object EditValue
        {
            get => editValue;
            set => Choose(Synced(value), value);
        }

        int Synced(object value)
        {
            if (selectedIndex >= 0 && selectedIndex < Properties.Items.Count && Equals(Properties.Items[selectedIndex].Value, value)) return selectedIndex;
            return Properties.Items.GetItemIndexByValue(value);
        }

        void Rebuild()
        {
            building++;
            SuspendLayout();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            selectedIndex = Synced(editValue);
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var item = Properties.Items[i];
                var b = new RadioButton { Text = item.Description, Enabled = item.Enabled, Checked = i == selectedIndex, AutoSize = false, Tag = item };
                b.CheckedChanged += (s, e) =>
                {
                    if (building > 0 || !b.Checked) return;
                    if (EditValueChanging != null)
                    {
                        var ce = new ChangingEventArgs(EditValue, item.Value);
                        EditValueChanging(this, ce);
                        if (ce.Cancel) { building++; b.Checked = false; if (selectedIndex >= 0) buttons[selectedIndex].Checked = true; building--; return; }
                    }
                    SelectedIndex = index;
                };
                buttons.Add(b);
                Controls.Add(b);
            }
            ResumeLayout();
            building--;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = buttons.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : n;
            int rows = (n + cols - 1) / cols;
            var area = ClientRectangle;
            int w = Math.Max(1, area.Width / cols), h = Math.Max(1, area.Height / rows);
            for (int i = 0; i < n; i++)
                buttons[i].Bounds = new Rectangle(area.X + (i % cols) * w + 2, area.Y + (i / cols) * h, w - 2, h);
        }

        public void BeginInit() { building++; }
        public void EndInit() { building--; Rebuild(); }
    }

    public class PictureEdit : PictureBox, BaseEdit, ISupportInitialize
    {
        string toolTip;
        public PictureEdit()
        {
            // Squeeze is mapped to Zoom, so a small image is also enlarged, while DevExpress
            // Squeeze shows a fitting image at its own size and only shrinks larger ones; Clip and
            // the other modes become Normal.
            Properties.PropertiesChanged += (s, e) =>
                SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : Properties.SizeMode == PictureSizeMode.Zoom || Properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; Tips.Set(this, value); } }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => Image;
            set
            {
                Image = value is Image img ? img : value is byte[] bytes ? Image.FromStream(new System.IO.MemoryStream(bytes)) : null;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MarqueeProgressBarControl : ProgressBar, BaseEdit, ISupportInitialize
    {
        /// <summary>
        /// The bar always scrolls at a fixed speed of 50 and Properties are never read, so settings
        /// such as its animation speed have no effect, unlike DevExpress.
        /// </summary>
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; MarqueeAnimationSpeed = 50; }
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public object EditValue { get; set; }
        public event EventHandler EditValueChanged;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, BaseStyleControl, ISupportInitialize
    {
        public ListBoxControl() { IntegralHeight = false; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// ToolTip here is only kept and never shown, unlike the editors above that pass it to a
        /// WinForms ToolTip and unlike DevExpress, which shows it on hover; the same holds for
        /// CheckedListBoxControl, GroupControl, PanelControl and MarqueeProgressBarControl.
        /// </summary>
        public string ToolTip { get; set; }
        public int ItemCount => Items.Count;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageListBoxItemCollection : CollectionBase
    {
        readonly ListBox.ObjectCollection items;
        internal ImageListBoxItemCollection(ListBox.ObjectCollection items) { this.items = items; }
        public ImageListBoxItem this[int index] => (ImageListBoxItem)items[index];
        public new int Count => items.Count;
        protected override void OnClear() { items.Clear(); }
        public void Insert(int index, ImageListBoxItem item) { items.Insert(index, item); }
        public int Add(ImageListBoxItem item) => items.Add(item);
        public int Add(object value) => items.Add(value as ImageListBoxItem ?? new ImageListBoxItem(value));
        public int Add(object value, int imageIndex) => items.Add(new ImageListBoxItem(value, imageIndex));
        public void AddRange(ImageListBoxItem[] list) { items.AddRange(list); }
        public new void Clear() { items.Clear(); }
        public new void RemoveAt(int index) { items.RemoveAt(index); }
        public new IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ImageListBoxControl : ListBoxControl
    {
        ToolTipController toolTipController;
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; value?.Attach(this); } }
        public new ImageListBoxItemCollection Items => new ImageListBoxItemCollection(base.Items);
        /// <summary>
        /// ImageList is only kept and no item images are ever drawn, unlike DevExpress.
        /// </summary>
        public object ImageList { get; set; }
    }

    public class CheckedListBoxItemCollection : IEnumerable
    {
        readonly CheckedListBoxControl owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }
        CheckedListBox.ObjectCollection Base => owner.BaseItems;
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)Base[index];
        public CheckedListBoxItem this[object value] { get { foreach (CheckedListBoxItem i in Base) if (Equals(i.Value, value)) return i; return null; } }
        public int Count => Base.Count;
        public int Add(CheckedListBoxItem item) { int i = Base.Add(item); owner.SetItemCheckState(i, item.CheckState); return i; }
        public int Add(object value) => Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public int Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public int Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
        public int Add(object value, CheckState state, bool enabled) => Add(new CheckedListBoxItem(value, null, state, enabled));
        public int Add(object value, string description, CheckState state, bool enabled) => Add(new CheckedListBoxItem(value, description, state, enabled));
        public void AddRange(CheckedListBoxItem[] list) { foreach (var i in list) Add(i); }
        public void Insert(int index, CheckedListBoxItem item) { Base.Insert(index, item); owner.SetItemCheckState(index, item.CheckState); }
        public void Clear() { Base.Clear(); }
        public void RemoveAt(int index) { Base.RemoveAt(index); }
        public void Remove(CheckedListBoxItem item) { Base.Remove(item); }
        public int IndexOf(object item) => Base.IndexOf(item);
        public bool Contains(object item) => Base.Contains(item);
        public void BeginUpdate() { owner.BeginUpdate(); }
        public void EndUpdate() { owner.EndUpdate(); }
        public IEnumerator GetEnumerator() => Base.GetEnumerator();
    }

    // A CheckedListBox whose items are CheckedListBoxItem objects, filled from Items or from DataSource.
    public class CheckedListBoxControl : CheckedListBox, BaseStyleControl, ISupportInitialize
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            IntegralHeight = false;
            base.ItemCheck += (s, e) =>
            {
                if (e.Index >= 0 && e.Index < BaseItems.Count) ((CheckedListBoxItem)BaseItems[e.Index]).CheckState = e.NewValue;
                ItemChecking?.Invoke(this, e);
                BeginInvokeIfCreated(() => ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue)));
            };
        }

        void BeginInvokeIfCreated(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }
        internal ObjectCollection BaseItems => base.Items;
        public new CheckedListBoxItemCollection Items => new CheckedListBoxItemCollection(this);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// CheckMode and ShowFocusRect are only kept: with Single several items can still be
        /// checked, whereas DevExpress then allows one checked item at a time.
        /// </summary>
        public CheckMode CheckMode { get; set; }
        public bool ShowFocusRect { get; set; }
        public new event Controls.ItemCheckEventHandler ItemCheck;
        public event System.Windows.Forms.ItemCheckEventHandler ItemChecking;

        public new object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public new string DisplayMember { get => displayMember; set { displayMember = value; Bind(); } }
        public new string ValueMember { get => valueMember; set { valueMember = value; Bind(); } }

        void Bind()
        {
            if (dataSource == null) return;
            BeginUpdate();
            base.Items.Clear();
            foreach (var row in XtraGrid.Views.Base.DataRows.List(dataSource))
            {
                var value = string.IsNullOrEmpty(valueMember) ? row : XtraGrid.Views.Base.DataRows.Field(row, valueMember);
                var text = string.IsNullOrEmpty(displayMember) ? Convert.ToString(row) : Convert.ToString(XtraGrid.Views.Base.DataRows.Field(row, displayMember));
                base.Items.Add(new CheckedListBoxItem(value, text) { Tag = row });
            }
            EndUpdate();
        }

        public int ItemCount => base.Items.Count;
        public int CheckedItemsCount => base.CheckedIndices.Count;

        public new List<object> CheckedItems
        {
            get { var list = new List<object>(); foreach (int i in base.CheckedIndices) list.Add(dataSource != null ? ((CheckedListBoxItem)base.Items[i]).Value : base.Items[i]); return list; }
        }

        public new List<int> CheckedIndices { get { var list = new List<int>(); foreach (int i in base.CheckedIndices) list.Add(i); return list; } }

        public void CheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, true); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, BaseControl, ISupportInitialize
    {
        public GroupControl()
        {
            AppearanceCaption.Changed += (s, e) => AppearanceCaption.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// ShowCaption, GroupStyle, BorderStyle, ShowBorder and CustomHeaderButtons are only kept:
        /// the caption and the GroupBox frame always show and no header buttons are drawn, unlike
        /// DevExpress.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public GroupStyle GroupStyle { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public ButtonsPanelControl.BaseButtonCollection CustomHeaderButtons { get; } = new ButtonsPanelControl.BaseButtonCollection();
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public bool ShowBorder { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, BaseStyleControl, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            // Default maps to no border here, while a DevExpress panel draws its skin border for
            // Default; only styles other than NoBorder and Default give a single-line border.
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel
    {
        BorderStyles borderStyle;
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public bool ShowCaption { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    // Two docked panels with a Splitter between; SplitterPosition is the size of the fixed panel.
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter { Width = 5, Height = 5 };
        bool horizontal = true;
        int position = 100;
        SplitPanelVisibility panelVisibility;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            Panel1.Name = "Panel1"; Panel2.Name = "Panel2";
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
            // Dragging updates the stored position but raises no SplitterPositionChanged, while
            // Arrange raises it on every layout change even when the position stays the same;
            // DevExpress raises it when the splitter moves.
            splitter.SplitterMoved += (s, e) => position = Fixed == null ? position : (horizontal ? Fixed.Width : Fixed.Height);
            Arrange();
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool Horizontal { get => horizontal; set { horizontal = value; Arrange(); } }
        public int SplitterPosition { get => position; set { position = value; Arrange(); } }
        /// <summary>
        /// None is turned into Panel1, so one panel always keeps its size on resize, whereas
        /// DevExpress with None resizes both panels in proportion.
        /// </summary>
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value == SplitFixedPanel.None ? SplitFixedPanel.Panel1 : value; Arrange(); } }
        public SplitPanelVisibility PanelVisibility { get => panelVisibility; set { panelVisibility = value; Arrange(); } }
        /// <summary>
        /// Setting Collapsed to true does nothing and false shows both panels; DevExpress collapses
        /// a panel when it is set to true.
        /// </summary>
        public bool Collapsed { get => panelVisibility != SplitPanelVisibility.Both; set { if (!value) PanelVisibility = SplitPanelVisibility.Both; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int ScrollBarSmallChange { get; set; }
        public event EventHandler SplitterPositionChanged;

        SplitGroupPanel Fixed => fixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1;

        void Arrange()
        {
            SuspendLayout();
            var fixedOne = Fixed;
            var other = fixedOne == Panel1 ? Panel2 : Panel1;
            bool far = fixedOne == Panel2;
            fixedOne.Dock = horizontal ? (far ? DockStyle.Right : DockStyle.Left) : (far ? DockStyle.Bottom : DockStyle.Top);
            splitter.Dock = fixedOne.Dock;
            other.Dock = DockStyle.Fill;
            if (horizontal) fixedOne.Width = position; else fixedOne.Height = position;
            Controls.SetChildIndex(other, 0);
            Controls.SetChildIndex(splitter, 1);
            Controls.SetChildIndex(fixedOne, 2);
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            splitter.Visible = panelVisibility == SplitPanelVisibility.Both;
            if (panelVisibility != SplitPanelVisibility.Both) (panelVisibility == SplitPanelVisibility.Panel1 ? Panel1 : Panel2).Dock = DockStyle.Fill;
            ResumeLayout();
            SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { Arrange(); }
    }

    public class GroupCaptionCustomDrawEventArgs : EventArgs
    {
        public GroupCaptionCustomDrawEventArgs(Graphics g, Rectangle captionBounds) { Graphics = g; CaptionBounds = captionBounds; }
        public Graphics Graphics { get; }
        public Rectangle CaptionBounds { get; }
        public bool Handled { get; set; }
        public Utils.Drawing.GraphicsCache Cache => new Utils.Drawing.GraphicsCache(Graphics);
    }

    public delegate void GroupCaptionCustomDrawEventHandler(object sender, GroupCaptionCustomDrawEventArgs e);

    public class GroupBackgroundCustomDrawEventArgs : EventArgs
    {
        public GroupBackgroundCustomDrawEventArgs(Graphics g, Rectangle bounds, Rectangle content) { Graphics = g; Bounds = bounds; Content = content; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public Rectangle Content { get; }
        public bool Handled { get; set; }
        public Utils.Drawing.GraphicsCache Cache => new Utils.Drawing.GraphicsCache(Graphics);
    }

}

namespace DevExpress.XtraEditors.Popup
{
    public class PopupBaseForm : Form { }
}

namespace DevExpress.XtraEditors.Container
{
    public interface EditorContainer
    {
        Repository.RepositoryItemCollection RepositoryItems { get; }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButtonProperties
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public string ToolTip { get; set; }
    }

    public interface IBaseButton
    {
        BaseButtonProperties Properties { get; }
        string Caption { get; set; }
        bool Visible { get; set; }
        object Tag { get; set; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : ImageOptions { }

    public class GroupBoxButton : ButtonPanel.IBaseButton
    {
        public GroupBoxButton() { }
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, object superTip, bool visible, bool isChecked, bool isLeft, object tag, int groupIndex)
        {
            Caption = caption; ImageOptions = imageOptions; Style = style; ToolTip = toolTip; Enabled = enabled; Visible = visible; Checked = isChecked; Tag = tag; GroupIndex = groupIndex;
        }
        public ButtonPanel.BaseButtonProperties Properties { get; } = new ButtonPanel.BaseButtonProperties();
        public string Caption { get => Properties.Caption; set => Properties.Caption = value; }
        public bool Visible { get => Properties.Visible; set => Properties.Visible = value; }
        public bool Enabled { get => Properties.Enabled; set => Properties.Enabled = value; }
        public bool Checked { get => Properties.Checked; set => Properties.Checked = value; }
        public object Tag { get => Properties.Tag; set => Properties.Tag = value; }
        public int GroupIndex { get; set; }
        public string ToolTip { get => Properties.ToolTip; set => Properties.ToolTip = value; }
        public XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public ButtonImageOptions ImageOptions { get; set; }
    }

    public class BaseButtonCollection : System.Collections.ObjectModel.Collection<ButtonPanel.IBaseButton>
    {
        public void AddRange(ButtonPanel.IBaseButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class CheckEditViewInfo
    {
        public CheckEditViewInfo(Repository.RepositoryItemCheckEdit item) { Item = item; }
        public Repository.RepositoryItemCheckEdit Item { get; }
        public Rectangle Bounds { get; set; }
        public object EditValue { get; set; }
        public void CalcViewInfo(Graphics g) { }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs : Utils.Drawing.ObjectInfoArgs
    {
        public ControlGraphicsInfoArgs(ViewInfo.CheckEditViewInfo viewInfo, Utils.Drawing.GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public ViewInfo.CheckEditViewInfo ViewInfo { get; }
    }

    public class CheckEditPainter
    {
        public void Draw(ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo;
            bool on = vi.EditValue is bool b ? b : Equals(vi.EditValue, vi.Item?.ValueChecked);
            var r = vi.Bounds.IsEmpty ? info.Bounds : vi.Bounds;
            int size = Math.Min(13, Math.Min(r.Width, r.Height));
            // A plain WinForms check box at most 13 pixels square is drawn centred in the bounds,
            // not a skinned DevExpress check mark; no grayed state or caption is drawn.
            ControlPaint.DrawCheckBox(info.Graphics, r.X + (r.Width - size) / 2, r.Y + (r.Height - size) / 2, size, size, on ? ButtonState.Checked : ButtonState.Normal);
        }
    }
}
