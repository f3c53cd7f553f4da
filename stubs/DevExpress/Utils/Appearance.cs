// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    /// <summary>Which appearance values are in use (looks only).</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font of a part of a control. A set colour or font marks itself as used.</summary>
    public class AppearanceObject
    {
        private Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        private Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public LinearGradientMode GradientMode { get; set; }

        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = true; } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; } }

        /// <summary>
        /// Assign here is internal and copies neither GradientMode nor Options.UseTextOptions,
        /// unlike DevExpress's public AppearanceObject.Assign, which copies all of an appearance's
        /// settings.
        /// </summary>
        internal void Assign(AppearanceObject other)
        {
            if (other == null) { return; }
            backColor = other.backColor; backColor2 = other.backColor2; foreColor = other.foreColor;
            borderColor = other.borderColor; font = other.font;
            Options.UseBackColor = other.Options.UseBackColor; Options.UseForeColor = other.Options.UseForeColor;
            Options.UseFont = other.Options.UseFont; Options.UseBorderColor = other.Options.UseBorderColor;
            TextOptions.HAlignment = other.TextOptions.HAlignment;
            TextOptions.VAlignment = other.TextOptions.VAlignment;
            TextOptions.WordWrap = other.TextOptions.WordWrap;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>How a value is turned into display text (used by grid columns and summaries).</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        internal string Format(object value)
        {
            if (value == null || value == System.DBNull.Value) { return ""; }
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) { return System.Convert.ToString(value); }
            try
            {
                string f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
                return string.Format(f, value);
            }
            catch (System.FormatException)
            {
                return System.Convert.ToString(value);
            }
        }
    }
}
