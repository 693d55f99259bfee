// Stand-in for DevExpress.XtraEditors (no registry serves DevExpress): editors, labels and buttons
// over System.Windows.Forms controls, holding EditValue and raising the events the forms handle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Close, Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, DropDown, Search, Clear }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// Width, side, image location, shortcut, appearance and tooltips are dropped here, whereas
        /// DevExpress keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Enabled = enabled; Visible = visible; Image = image; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = string.Empty;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        /// <summary>
        /// The format type, format string and alignment are dropped here, whereas DevExpress uses
        /// them to show the column's values.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption) { Width = width; Visible = visible; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
    }
    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events of an editor; a grid column's ColumnEdit shares one item between its cells.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        string nullText = string.Empty;
        internal event EventHandler PropertiesChanged;
        public RepositoryItem() { Appearance.Changed += (s, e) => Changed(); }
        protected void Changed() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

        public string Name { get; set; } = string.Empty;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public Controls.BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// Mask, BorderStyle and AutoHeight are only stored: no editor here restricts input by the
        /// mask or changes its border or height, unlike DevExpress, whose editors apply them.
        /// </summary>
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public string NullText { get => nullText; set { nullText = value ?? string.Empty; Changed(); } }
        public string NullValuePrompt { get; set; } = string.Empty;
        public bool NullValuePromptShowForEmptyValue { get; set; }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseEditValueChanging(object editor, ChangingEventArgs e) => EditValueChanging?.Invoke(editor, e);
        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);
        internal void RaiseKeyDown(object editor, KeyEventArgs e) => KeyDown?.Invoke(editor, e);
        internal void RaiseKeyPress(object editor, KeyPressEventArgs e) => KeyPress?.Invoke(editor, e);

        /// <summary>Makes the editor that edits a value under these settings (the grid's in-place editor).</summary>
        public virtual BaseEdit CreateEditor() => new TextEdit(this);

        public void BeginInit() { }
        public void EndInit() => Changed();
    }

    public class RepositoryItemTextEdit : RepositoryItem { }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() => new MemoEdit(this);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object editor, EditorButton b) => ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(b));
        public override BaseEdit CreateEditor() => new ButtonEdit(this);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public int PopupWidth { get; set; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase { }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; Changed(); } }
        public string DisplayMember { get; set; } = string.Empty;
        public string ValueMember { get; set; } = string.Empty;
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public override BaseEdit CreateEditor()
        {
            var copy = new RepositoryItemLookUpEdit { DisplayMember = DisplayMember, ValueMember = ValueMember, DataSource = DataSource };
            copy.Columns.AddRange(Columns);
            return new LookUpEdit(copy, this);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = string.Empty;
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum DropDownArrowStyle { Default, Hide, Show, SplitButton }

    /// <summary>A control with a tooltip text shown over it.</summary>
    public class BaseControl : Control
    {
        internal static readonly System.Windows.Forms.ToolTip Tips = new System.Windows.Forms.ToolTip();
        string toolTip = string.Empty;
        public string ToolTip { get => toolTip; set { toolTip = value ?? string.Empty; Tips.SetToolTip(this, toolTip); } }
        public object MenuManager { get; set; }
    }

    /// <summary>An editor: one inner WinForms control shows EditValue; changes pass EditValueChanging
    /// (cancellable) and EditValueChanged, on the editor and on its Properties.</summary>
    public class BaseEdit : BaseControl
    {
        object editValue;
        bool showing;
        protected Control Inner { get; private set; }
        protected readonly RepositoryItem item;
        /// <summary>The column item whose events also fire, for an in-place editor made from a copy.</summary>
        protected readonly RepositoryItem eventItem;

        protected BaseEdit(RepositoryItem properties, Control inner, RepositoryItem events = null)
        {
            item = properties;
            eventItem = events ?? properties;
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 20);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            item.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public RepositoryItem Properties => item;
        internal void SetValueSilently(object value) { editValue = value; ShowEditValue(); }
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(value, editValue)) { ShowEditValue(); return; }
                var args = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, args);
                eventItem.RaiseEditValueChanging(this, args);
                if (args.Cancel) { ShowEditValue(); return; }
                editValue = args.NewValue;
                ShowEditValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                eventItem.RaiseEditValueChanged(this);
            }
        }

        /// <summary>The value shown as text: DisplayFormat applied, or NullText while empty.</summary>
        public override string Text
        {
            get => Inner.Text;
            set => EditValue = value;
        }

        void ShowEditValue()
        {
            showing = true;
            try { ShowValue(editValue); } finally { showing = false; }
        }

        /// <summary>The inner control shows the value.</summary>
        protected virtual void ShowValue(object value) { Inner.Text = value == null || value is DBNull ? item.NullText : value.ToString(); }

        /// <summary>The user changed the inner control: its value becomes EditValue.</summary>
        protected void UserChanged(object value)
        {
            if (!showing) EditValue = value;
        }

        /// <summary>
        /// Only the appearance is applied here. ReadOnly takes effect only in TextEdit and
        /// CheckEdit, so a LookUpEdit or DateEdit stays editable when ReadOnly is set, unlike in
        /// DevExpress.
        /// </summary>
        protected virtual void ApplyProperties()
        {
            item.Appearance.ApplyTo(Inner);
        }

        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); Inner.BackColor = BackColor; }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); eventItem.RaiseKeyDown(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); eventItem.RaiseKeyPress(this, e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
        public void SelectAll() { (Inner as TextBoxBase)?.SelectAll(); }
    }

    public class TextEdit : BaseEdit
    {
        /// <summary>The grey NullText (for no value) or NullValuePrompt shown over the empty box.</summary>
        readonly Label prompt = new Label { ForeColor = SystemColors.GrayText, BackColor = Color.Transparent, AutoSize = true, Location = new Point(3, 3), Visible = false };

        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        public TextEdit(RepositoryItem properties, RepositoryItem events = null) : base(properties, new TextBox { BorderStyle = BorderStyle.FixedSingle }, events)
        {
            Inner.TextChanged += (s, e) => { UserChanged(Inner.Text); ShowPrompt(); };
            Inner.GotFocus += (s, e) => ShowPrompt();
            Inner.LostFocus += (s, e) => ShowPrompt();
            prompt.Click += (s, e) => Inner.Focus();
            Inner.Controls.Add(prompt);
        }

        void ShowPrompt()
        {
            bool empty = Inner.Text.Length == 0 && !Inner.Focused;
            string text = EditValue == null ? item.NullText : string.Empty;
            if (item.NullValuePrompt.Length > 0 && (EditValue == null || item.NullValuePromptShowForEmptyValue)) text = item.NullValuePrompt;
            prompt.Text = text;
            prompt.Visible = empty && text.Length > 0;
        }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)item;
        protected TextBox Box => (TextBox)Inner;
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.ReadOnly = item.ReadOnly;
            ShowPrompt();
            if (!BackColor.IsEmpty && item.Appearance.BackColor.IsEmpty) Box.BackColor = BackColor;
        }
        protected override void ShowValue(object value)
        {
            string s = value == null || value is DBNull ? string.Empty : item.DisplayFormat.Format(value);
            if (Box.Text != s) Box.Text = s;
            ShowPrompt();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
        public MemoEdit(RepositoryItem properties) : base(properties) { Box.Multiline = true; Box.ScrollBars = ScrollBars.Vertical; }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)item;
    }

    /// <summary>A text editor with the item's buttons beside it; a button raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit(RepositoryItemButtonEdit properties, RepositoryItem events = null) : base(properties, events)
        {
            foreach (EditorButton b in properties.Buttons)
            {
                // Every button shows an ellipsis, or its image, whatever its Kind, and its Caption
                // and Visible are ignored, whereas DevExpress draws each predefined kind and hides
                // invisible buttons.
                var button = new Button { Dock = DockStyle.Right, Width = 20, Enabled = b.Enabled, Image = b.Image, Text = b.Image == null ? "…" : string.Empty, TabStop = false };
                EditorButton pressed = b;
                button.Click += (s, e) => ((RepositoryItemButtonEdit)eventItem).RaiseButtonClick(this, pressed);
                Controls.Add(button);
            }
        }
    }

    /// <summary>A drop-down list of Properties.DataSource's rows showing DisplayMember; EditValue is the
    /// chosen row's ValueMember.</summary>
    public class LookUpEdit : BaseEdit
    {
        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }
        public LookUpEdit(RepositoryItemLookUpEdit properties, RepositoryItem events = null)
            : base(properties, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, events)
        {
            Box.SelectionChangeCommitted += (s, e) => UserChanged(ValueOf(Box.SelectedIndex));
        }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)item;
        ComboBox Box => (ComboBox)Inner;

        List<DataRow> Rows()
        {
            var rows = new List<DataRow>();
            if (Properties.DataSource is DataTable t) foreach (DataRow r in t.Rows) { if (r.RowState != DataRowState.Deleted) rows.Add(r); }
            else if (Properties.DataSource is DataView v) foreach (DataRowView r in v) rows.Add(r.Row);
            return rows;
        }

        static object Field(DataRow row, string name) => row.Table.Columns.Contains(name) ? row[name] : null;

        object ValueOf(int index)
        {
            var rows = Rows();
            return index < 0 || index >= rows.Count ? null : Field(rows[index], Properties.ValueMember);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.Items.Clear();
            // The list shows only DisplayMember's text; Columns and PopupWidth are not used,
            // whereas DevExpress lays out its drop-down in those columns.
            foreach (DataRow row in Rows()) Box.Items.Add(Convert.ToString(Field(row, Properties.DisplayMember)));
            ShowValue(EditValue);
        }

        protected override void ShowValue(object value)
        {
            var rows = Rows();
            int index = rows.FindIndex(r => Equals(Field(r, Properties.ValueMember)?.ToString(), value?.ToString()) && value != null);
            if (index < Box.Items.Count) Box.SelectedIndex = index;
        }

        public override string Text
        {
            get => Box.SelectedIndex >= 0 ? Box.Text : (EditValue == null ? Properties.NullText : EditValue.ToString());
            set => base.Text = value;
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new RepositoryItemCheckEdit(), new CheckBox())
        {
            ((CheckBox)Inner).CheckedChanged += (s, e) => UserChanged(((CheckBox)Inner).Checked);
            EditValue = false;
        }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)item;
        public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }
        protected override void ShowValue(object value) { ((CheckBox)Inner).Checked = value is bool b && b; }
        protected override void ApplyProperties() { base.ApplyProperties(); Inner.Text = Properties.Caption; Inner.Enabled = !item.ReadOnly; }
    }

    public class DateEdit : BaseEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit(), new DateTimePicker { Format = DateTimePickerFormat.Short })
        {
            ((DateTimePicker)Inner).ValueChanged += (s, e) => UserChanged(((DateTimePicker)Inner).Value);
        }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)item;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
        /// <summary>
        /// A null or non-date value leaves the picker on its last date, because DateTimePicker
        /// cannot be empty, whereas DevExpress's DateEdit shows an empty box or NullText.
        /// </summary>
        protected override void ShowValue(object value) { if (value is DateTime d) ((DateTimePicker)Inner).Value = d; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None;
            // Vertical turns AutoSize off here, so the label keeps its set size, whereas
            // DevExpress wraps the text and grows the label's height.
            set => AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
        }
    }

    public class SimpleButton : Button
    {
        string toolTip = string.Empty;
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value ?? string.Empty; BaseControl.Tips.SetToolTip(this, toolTip); } }
    }

    /// <summary>A button whose click opens its DropDownControl's menu.</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            (DropDownControl as XtraBars.PopupMenu)?.ShowPopup(this);
        }
    }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
