// Stand-in for DevExpress.Utils (DevExpress WinForms is not served by any registry here).
// Only the types and members frmMain uses; appearances are plain settings.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Near, Far }
    public enum VertAlignment { Center }
    public enum DefaultBoolean { True }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class LookAndFeelSettings
    {
        public bool UseDefaultLookAndFeel { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    /// <summary>The designer's serialized images; the art is missing, so none is ever read.</summary>
    public class ImageCollectionStreamer { }

    public class ImageKeys
    {
        // There are no images to name while the art is missing.
        public void SetKeyName(int index, string name) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { if (container != null) container.Add(this); }
        public Size ImageSize { get; set; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageKeys Images { get; } = new ImageKeys();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
