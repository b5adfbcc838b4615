// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Repository), written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of an editor; the editor that owns them (or a grid column) reads them back.
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int updating;
        public event EventHandler PropertiesChanged;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Only setters that call OnChanged raise PropertiesChanged in this stub, such as ReadOnly
        /// and a few others. Setting AutoHeight, NullText, BorderStyle and most other properties is
        /// silent here, whereas DevExpress raises PropertiesChanged for most property changes.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public Control OwnerEdit { get; internal set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool AutoWidth { get; set; }
        /// <summary>
        /// MouseDown, MouseMove, MouseLeave, Leave, KeyDown and MouseUp can only be raised inside
        /// this class, and it never raises them, so their handlers never run here. In DevExpress
        /// the editor forwards these events to its repository item.
        /// </summary>
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseLeave;
        public event EventHandler Leave;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseUp;

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseEditValueChanging(object sender, object oldValue, object newValue)
        {
            if (EditValueChanging == null) return true;
            var e = new ChangingEventArgs(oldValue, newValue);
            EditValueChanging(sender, e);
            return !e.Cancel;
        }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }

        public virtual string GetDisplayText(object editValue)
        {
            string text = DisplayFormat.GetDisplayText(editValue);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; OnChanged(); }
        public void BeginInit() { updating++; }
        public void EndInit() { if (updating > 0) updating--; OnChanged(); }
        protected internal void OnChanged() { if (updating == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public virtual RepositoryItem Clone()
        {
            // MemberwiseClone leaves the copy sharing Appearance, the format objects, Mask and the
            // item collections with the original, so changing one changes both; DevExpress's Clone
            // gives the copy its own settings objects, filled from the original.
            var copy = (RepositoryItem)MemberwiseClone();
            copy.PropertiesChanged = null;
            copy.OwnerEdit = null;
            return copy;
        }

        public virtual object CreateViewInfo() => null;
        public virtual object CreatePainter() => null;
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        bool useSystemPasswordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskProperties MaskSettings => Mask;
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public System.Windows.Forms.Padding Padding { get; set; }
        public ImageOptions ContextImageOptions { get; } = new ImageOptions();
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            // One call raises both events with the same arguments, so ButtonPressed and
            // ButtonClick always fire together here. In DevExpress ButtonPressed fires when the
            // button is pressed and ButtonClick once it is clicked.
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }

    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public PopupWidthMode PopupWidthMode { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public event ClosedEventHandler Closed;
        public event EventHandler Popup;
        /// <summary>
        /// QueryPopUp is never raised in this stub, so a handler that sets Cancel cannot stop a
        /// popup as it can in DevExpress.
        /// </summary>
        public event CancelEventHandler QueryPopUp;
        public event EventHandler BeforePopup;
        /// <summary>
        /// The close mode is always Normal in this stub, while DevExpress reports how the popup was
        /// actually closed, for example Cancel when it is dismissed.
        /// </summary>
        internal void RaiseClosed(object sender) { Closed?.Invoke(sender, new ClosedEventArgs(PopupCloseMode.Normal)); }
        internal void RaisePopup(object sender) { BeforePopup?.Invoke(sender, EventArgs.Empty); Popup?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public ContextButtonCollection ContextButtons { get; } = new ContextButtonCollection();
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event ContextItemClickEventHandler ContextButtonClick;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }

    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public List<CheckedListBoxItem> Items { get; } = new List<CheckedListBoxItem>();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue, increment = 1m;
        bool isFloatValue = true;
        public decimal MinValue { get => minValue; set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnChanged(); } }
        public decimal Increment { get => increment; set { increment = value; OnChanged(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnChanged(); } }
        public event EventHandler ValueChanged;
        public event SpinEventHandler Spin;
        internal void RaiseValueChanged(object sender) { ValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public enum SpinStyles { Vertical, Horizontal }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        DateTime minValue, maxValue;
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get => minValue; set { minValue = value; OnChanged(); } }
        public DateTime MaxValue { get => maxValue; set { maxValue = value; OnChanged(); } }
        public event EventHandler DateTimeChanged;
        internal void RaiseDateTimeChanged(object sender) { DateTimeChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public enum CalendarView { Default }
    public enum VistaCalendarViewStyle { Default }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public enum TimeEditStyle { TouchUI }

    public class RepositoryItemTimeSpanEdit : RepositoryItemTimeEdit
    {
        public bool AllowEditDays { get; set; } = true;
        public TimeSpan MinValue { get; set; }
        public TimeSpan MaxValue { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; }
        public ScrollBars ScrollBars { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        public bool Stopped { get; set; }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Color SvgColorChecked { get; set; }
        public Color SvgColorUnchecked { get; set; }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        int radioGroupIndex = -1;
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int RadioGroupIndex { get => radioGroupIndex; set { radioGroupIndex = value; OnChanged(); } }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public event EventHandler CheckedChanged;
        public override object CreateViewInfo() => new ViewInfo.CheckEditViewInfo(this);
        public override object CreatePainter() => new Drawing.CheckEditPainter();
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public enum NullStyle { Unchecked }

    public class CheckEditImageOptions : ImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
        public Image ImageGrayed { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnChanged(); } }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public RadioItemVertAlignment ItemVertAlignment { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnChanged(); } }
        public PopupFilterMode PopupFilterMode { get; set; }
        public bool ShowFooter { get; set; }
        public int DropDownRows { get; set; } = 7;

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (var row in XtraGrid.Views.Base.DataRows.List(dataSource))
                if (Equals(XtraGrid.Views.Base.DataRows.Field(row, ValueMember), keyValue)) return row;
            return null;
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = XtraGrid.Views.Base.DataRows.List(dataSource);
            return rowIndex >= 0 && rowIndex < rows.Count ? XtraGrid.Views.Base.DataRows.Field(rows[rowIndex], fieldName) : null;
        }

        public string GetDisplayValueByKeyValue(object keyValue)
        {
            var row = GetDataSourceRowByKeyValue(keyValue);
            return row == null ? "" : Convert.ToString(XtraGrid.Views.Base.DataRows.Field(row, DisplayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public HighlightStyle HighlightedItemStyle { get; set; }
    }

    public enum SearchMode { None }
    public enum BestFitMode { None }
    public enum HighlightStyle { Default, Standard, Skinned }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraGrid.Views.Grid.GridView PopupView { get; set; } = new XtraGrid.Views.Grid.GridView();
        public XtraGrid.Views.Grid.GridView View { get => PopupView; set => PopupView = value; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public bool ShowClearButton { get; set; } = true;
        public string KeyMember { get; set; }
    }

    public class ContextButtonCollection : Collection<SimpleContextButton> { }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
