// Stand-in for DevExpress.Utils and DevExpress.Data (no registry serves DevExpress): the appearance,
// format and summary types the plug-in's forms set, over System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Summary;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, NoWrap, Wrap }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        /// <summary>The value as text under FormatString: "{0:..}" composite or a plain format.</summary>
        public string Format(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return value.ToString();
            try
            {
                if (FormatString.Contains("{0")) return string.Format(FormatString, value);
                if (value is IFormattable f) return f.ToString(FormatString, null);
            }
            catch (FormatException) { }
            return value.ToString();
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours and font of a control, cell or row; owners apply it when it changes.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>
        /// Setting a colour or font here leaves Options.UseBackColor, UseForeColor and UseFont
        /// unchanged, unlike DevExpress, which turns the matching Use flag on; ApplyTo ignores
        /// these flags in any case.
        /// </summary>
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(this, EventArgs.Empty); } }

        public void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnFilterMode { Value, DisplayText }

    public class CustomSummaryEventArgs : EventArgs
    {
        public object Item { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public int RowHandle { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Data.Summary
{
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
}
