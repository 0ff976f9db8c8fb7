// Stands in for DevExpress.Utils, .Utils.Behaviors, .Data and .Export: the enums and the appearance,
// format and image option objects that the designers set. They only hold values.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Center }
    public enum Trimming { Default, None }
    public enum FormatType { None, Numeric }
    public enum EditorShowMode { Default, MouseDown }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class ImageUri
    {
        public string Uri { get; set; }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        /// <summary>
        /// Attaches no behaviors, unlike the DevExpress component, which manages behaviors added to
        /// controls.
        /// </summary>
        public BehaviorManager(IContainer container) { container?.Add(this); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None }
}

namespace DevExpress.Export
{
    public enum PasteMode { Default, Update }
}
