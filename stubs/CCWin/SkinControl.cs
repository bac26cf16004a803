// Stand-in for CCWin.SkinControl (the CSkin library is not served by any registry here).
// Plain Windows Forms controls carrying the skin settings frmMain sets; the skin art is missing.
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public enum DrawStyle { Img }
    public enum ArtTextStyle { None }

    public class SysButtonEventArgs : EventArgs
    {
        public SysButtonEventArgs(CmSysButton sysButton) { SysButton = sysButton; }
        public CmSysButton SysButton { get; }
    }

    public class SkinButton : Button
    {
        // Without the skin's art the button keeps the system's text colour.
        public SkinButton() { ForeColor = SystemColors.ControlText; }

        public ControlState ControlState { get; set; }
        public DrawStyle DrawType { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    public class SkinRadioButton : RadioButton
    {
        public ControlState ControlState { get; set; }
        public int DefaultRadioButtonWidth { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
        public bool LightEffect { get; set; }
    }
}
