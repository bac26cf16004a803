// Stand-in for CCWin's skinned main form (the CSkin library is not served by any registry here).
// It keeps the ordinary window frame and paints only what frmMain shows: the background image, the
// caption text and the caption's system buttons, whose clicks it raises as SysBottomClick.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;
using CCWin.SkinControl;

namespace CCWin
{
    public enum ControlBoxState { Normal }
    public enum TitleType { EffectTitle }

    public class CmSysButton
    {
        public Rectangle Bounds { get; set; }
        public ControlBoxState BoxState { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public string Name { get; set; }
        public Form OwnerForm { get; set; }
        public Image SysButtonDown { get; set; }
        public Image SysButtonMouse { get; set; }
        public Image SysButtonNorml { get; set; }
        public string ToolTip { get; set; }
        public bool Visibale { get; set; } = true;
    }

    public class CCSkinMain : Form
    {
        public delegate void SysBottomEventHandler(object sender, SysButtonEventArgs e);

        public event SysBottomEventHandler SysBottomClick;

        public List<CmSysButton> SysButtonItems { get; } = new List<CmSysButton>();
        public Image Back { get; set; }
        public int CaptionHeight { get; set; }
        public Font CaptionFont { get; set; }
        public Color TitleColor { get; set; }
        public Point TitleOffset { get; set; }

        /// <summary>
        /// These skin settings are only stored and never drawn here, while CSkin paints its own
        /// frame, shadow and control box from them.
        /// </summary>
        public bool BackShade { get; set; }
        public bool CanResize { get; set; }
        public Size CloseBoxSize { get; set; }
        public Image CloseDownBack { get; set; }
        public Image CloseMouseBack { get; set; }
        public Image CloseNormlBack { get; set; }
        public Color EffectBack { get; set; }
        public TitleType EffectCaption { get; set; }
        public int EffectWidth { get; set; }
        public Image MaxDownBack { get; set; }
        public Image MaxMouseBack { get; set; }
        public Image MaxNormlBack { get; set; }
        public Size MaxSize { get; set; }
        public Image MiniDownBack { get; set; }
        public Image MiniMouseBack { get; set; }
        public Image MiniNormlBack { get; set; }
        public Size MiniSize { get; set; }
        public int Radius { get; set; }
        public Image RestoreDownBack { get; set; }
        public Image RestoreMouseBack { get; set; }
        public Image RestoreNormlBack { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public bool Shadow { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowDrawIcon { get; set; }
        public double SkinOpacity { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Back != null) e.Graphics.DrawImage(Back, ClientRectangle);
            using (Brush brush = new SolidBrush(TitleColor))
                e.Graphics.DrawString(Text, CaptionFont ?? Font, brush, TitleOffset);
            using (Pen pen = new Pen(TitleColor))
            {
                foreach (CmSysButton b in SysButtonItems)
                {
                    if (!b.Visibale) continue;
                    if (b.SysButtonNorml != null) e.Graphics.DrawImage(b.SysButtonNorml, b.Bounds);
                    else e.Graphics.DrawRectangle(pen, b.Bounds.X, b.Bounds.Y, b.Bounds.Width - 1, b.Bounds.Height - 1);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            CmSysButton b = SysButtonItems.Find(x => x.Visibale && x.Bounds.Contains(e.Location));
            if (b != null && SysBottomClick != null) SysBottomClick(this, new SysButtonEventArgs(b));
        }
    }
}

namespace CCWin.SkinClass
{
    public enum ControlState { Normal }
    public enum RoundStyle { None }
}
