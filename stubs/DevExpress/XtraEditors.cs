// Stand-in for DevExpress.XtraEditors (DevExpress WinForms is not served by any registry here).
// Editors built on Windows Forms controls, with only the members frmMain uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleCenter }
    public enum HighlightStyle { Standard }

    public class SimpleButton : Button
    {
        // Editors keep their own colours rather than taking the parent's.
        public SimpleButton() { ForeColor = SystemColors.ControlText; }

        public bool AllowFocus { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        /// <summary>
        /// Appearance, LookAndFeel and AllowFocus are only stored here. DevExpress applies them,
        /// for example painting the text with Appearance.ForeColor when UseForeColor is set.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeelSettings LookAndFeel { get; } = new LookAndFeelSettings();
        public new ImageCollection ImageList { get; set; }
    }

    /// <summary>A text box with the buttons of Properties.Buttons on its right.</summary>
    public class ButtonEdit : Panel
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };

        public ButtonEdit()
        {
            ForeColor = SystemColors.ControlText;
            Controls.Add(box);
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();

        public event ButtonPressedEventHandler ButtonClick;

        public override string Text { get { return box.Text; } set { box.Text = value; } }

        /// <summary>
        /// The buttons are made once, when the control is created, so later changes to
        /// Properties.Buttons never show. DevExpress updates the editor when Buttons changes. The
        /// button kind is ignored, so a Combo button shows its caption or "..." rather than
        /// DevExpress's drop-down arrow.
        /// </summary>
        protected override void OnCreateControl()
        {
            for (int i = Properties.Buttons.Count - 1; i >= 0; i--)
            {
                EditorButton eb = Properties.Buttons[i];
                eb.Index = i;
                // A smaller caption font, so that the caption fits the editor's height.
                Button b = new Button { Text = eb.Caption ?? "...", Dock = DockStyle.Right, Width = Math.Max(eb.Width, 50), Font = new Font(Font.FontFamily, 7f) };
                b.Click += (s, e) => { if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs(eb)); };
                Controls.Add(b);
            }
            base.OnCreateControl();
        }
    }

    /// <summary>A combo box whose text can be typed unless Properties.TextEditStyle is HideTextEditor.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }

        public RepositoryItemComboBox Properties { get; }
        public object MenuManager { get; set; }

        /// <summary>
        /// Setting null gives empty text, and reading always gives a string, whereas DevExpress's
        /// EditValue keeps the object that was set.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Properties.TextEditStyle == TextEditStyles.HideTextEditor) e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo }
    public enum TextEditStyles { Standard, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }

        /// <summary>
        /// Only caption and width are kept. The stub ignores visible, enabled and isLeft, which
        /// DevExpress honours.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Caption = caption;
            Width = width;
        }

        public string Caption { get; }
        public int Width { get; }
        public int Index { get; internal set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description) : this(description, null, -1) { }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        // A combo item of a column has no combo box of its own to hold its items.
        public RepositoryItemComboBox() : this(new ComboBox()) { }

        internal RepositoryItemComboBox(ComboBox owner) { Items = owner.Items; }

        public ComboBox.ObjectCollection Items { get; }
        public TextEditStyles TextEditStyle { get; set; }
        public bool AllowFocused { get; set; }
    }

    /// <summary>Shows, for a cell's value, the Description of the item whose Value equals it.</summary>
    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public List<ImageComboBoxItem> Items { get; } = new List<ImageComboBoxItem>();
        public HighlightStyle HighlightedItemStyle { get; set; }
        public ImageCollection SmallImages { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItem
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool PopupSizeable { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public bool ShowPopupShadow { get; set; }
    }
}
