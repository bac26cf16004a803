/*
 * Each test drives the main window through its private controls and handlers using the Ui helper.
 * A test first writes saved options and opens a window on them. It then acts by clicking buttons,
 * dropping files, raising mouse events or answering modal dialogs, and it closes the window in a
 * finally block so that the next test can open a fresh one. A conversion is still running when the
 * Convert click returns, so tests pump events until the Convert button shows again. Results are
 * read from list cells, the progress combo items, the files written, config.xml and the opener
 * log.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using RALSATIA;
using uConverter;
using uMyTool;
using uXMLINI;
using Xunit;

/// <summary>The jobs of the main window, run through its own controls and handlers.</summary>
public class MainWindowTests
{
    /// <summary>
    /// Looks up a text in the MainForm section through the application's language object, so
    /// assertions compare against what the window itself shows rather than fixed wording.
    /// </summary>
    private static string Text(string key)
    {
        return myTool.EasyAppSoft.Language.ReadText("MainForm", key);
    }

    /// <summary>
    /// The grid of added PDFs, one node per row.
    /// </summary>
    private static TreeList List(frmMain f) { return Ui.Get<TreeList>(f, "lstSourcePDF"); }

    /// <summary>
    /// Node values are indexed by column position, so the named column is first resolved to its
    /// AbsoluteIndex.
    /// </summary>
    private static object Cell(frmMain f, int row, string column)
    {
        return List(f).Nodes[row].GetValue(Ui.Get<TreeListColumn>(f, column).AbsoluteIndex);
    }

    /// <summary>
    /// A row's status text is held as the Description of the repository item at the same index, so
    /// row 0's status is Items[0].
    /// </summary>
    private static string Progress(frmMain f, int row)
    {
        return Ui.Get<RepositoryItemImageComboBox>(f, "repositoryItemImageComboBox1").Items[row].Description;
    }

    /// <summary>
    /// The window shows Convert again when the run ends, so waiting for it to become visible waits
    /// for the whole run. Ui.Until gives up with a TimeoutException after 120 seconds.
    /// </summary>
    private static void Convert(frmMain f)
    {
        Ui.Get<Button>(f, "btnConvert").PerformClick();
        Ui.Until(() => Ui.Get<Button>(f, "btnConvert").Visible);
    }

    [Fact]
    public void Start_RestoresSavedOptionsAndShowsTheTrial()
    {
        string dir = Ui.TempDir();
        // The options are written before the window is constructed, so every assertion below
        // checks what the window read at start-up.
        frmMain f = Ui.Open("otFormat", "gif", "otResolution", "96", "CustomsizePath", dir, "IsCustomsizePath", "1");
        try
        {
            Assert.True(Ui.Get<RadioButton>(f, "rbGIF").Checked);
            Assert.Equal("96", Ui.Get<ComboBoxEdit>(f, "cbbResolution").Text);
            Assert.Equal(dir, Ui.Get<ButtonEdit>(f, "edtPath").Text);
            Assert.True(Ui.Get<RadioButton>(f, "rbCustomsizePath").Checked);
            Assert.Equal(myTool.EasyAppSoft.FormatAppTitle(), f.Text);
            // Without registration the title carries the trial marker, and the trial label and Buy
            // Now button are shown.
            Assert.Contains("Trial", f.Text);
            Assert.True(Ui.Get<Label>(f, "lbTrialLimit").Visible);
            Assert.True(Ui.Get<Button>(f, "btnBuyNow").Visible);
            Assert.Empty(List(f).Nodes);
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void Close_SavesTheOptions()
    {
        string dir = Ui.TempDir();
        // Only the controls are changed here, so config.xml can hold these values only if closing
        // the window wrote them.
        frmMain f = Ui.Open();
        Ui.Get<RadioButton>(f, "rbBMP").Checked = true;
        Ui.Get<ComboBoxEdit>(f, "cbbResolution").Text = "150";
        Ui.Get<ButtonEdit>(f, "edtPath").Text = dir;
        Ui.Get<RadioButton>(f, "rbSourceFilePath").Checked = true;
        Ui.Close(f);

        TXMLINI saved = new TXMLINI(Path.Combine(myTool.myGetAppConfigPath(), "config.xml"));
        Assert.Equal("bmp", saved.Read("Options", "otFormat"));
        Assert.Equal("150", saved.Read("Options", "otResolution"));
        Assert.Equal(dir, saved.Read("Options", "CustomsizePath"));
        // The format is stored in lower case, and choosing the source-file folder stores
        // IsCustomsizePath as "0".
        Assert.Equal("0", saved.Read("Options", "IsCustomsizePath"));
    }

    [Fact]
    public void AddPdf_DialogAddsPdfRowsOnly()
    {
        string dir = Ui.TempDir();
        string five = Ui.Copy(dir, "five.pdf", "five.pdf");
        string notes = Path.Combine(dir, "notes.txt");
        File.WriteAllText(notes, "not a pdf");
        frmMain f = Ui.Open();
        try
        {
            // The dialog answer types both names into the file dialog; the text file is rejected
            // silently while the PDF becomes the only row.
            Ui.WithDialogs(() => Ui.Get<Button>(f, "btnAddPDF").PerformClick(), Ui.ChooseFiles(five, notes));
            Assert.Single(List(f).Nodes);
            Assert.Equal(five, Cell(f, 0, "clSourcePath"));
            // The pages cell holds text with a trailing space, so it compares as "5 " and not as a
            // number.
            Assert.Equal("5 ", Cell(f, 0, "clPages"));
            Assert.Equal("All", Cell(f, 0, "clSelected"));
            Assert.Equal("", Cell(f, 0, "clPdfPwd"));
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void AddPdf_RefusesLargeAndDamagedFiles()
    {
        string dir = Ui.TempDir();
        string fifty = Ui.Copy(dir, "fifty.pdf", "fifty.pdf");
        string damaged = Path.Combine(dir, "damaged.pdf");
        File.WriteAllText(damaged, "this is no pdf");
        frmMain f = Ui.Open();
        try
        {
            List<string> seen = null;
            // The fifty-page file is refused with a message about the page limit. Answering Yes
            // sends exactly one address to the opener, and Opened waits for that one log line.
            List<string> opened = Ui.Opened(1, () => seen = Ui.WithDialogs(() => Ui.Drop(f, fifty), Ui.Press(DialogResult.Yes)));
            Assert.Contains("50+pages", seen[0]);
            Assert.Equal(new[] { "http://www.product-site.example/download.html" }, opened);

            // A file that does not parse as PDF is refused with the InvalidPDFFile text, and
            // neither drop adds a row.
            seen = Ui.WithDialogs(() => Ui.Drop(f, damaged), Ui.Press(DialogResult.OK));
            Assert.StartsWith(Text("InvalidPDFFile"), seen[0]);
            Assert.Empty(List(f).Nodes);
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void DropPdf_AddsExistingPdfsOnly()
    {
        string dir = Ui.TempDir();
        string five = Ui.Copy(dir, "five.pdf", "Five.PDF");
        frmMain f = Ui.Open();
        try
        {
            DragEventArgs enter = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { five }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Ui.Raise(List(f), "OnDragEnter", enter);
            // Dragging a file list over the grid is accepted with every effect.
            Assert.Equal(DragDropEffects.All, enter.Effect);

            // The drop holds a missing path, a PDF with an upper-case extension and a JSON file.
            // Only the existing PDF is added, so the extension test ignores case.
            Ui.Drop(f, Path.Combine(dir, "missing.pdf"), five, Ui.Data("../xunit.runner.json"));
            Assert.Single(List(f).Nodes);
            Assert.Equal(five, Cell(f, 0, "clSourcePath"));
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void ProtectedPdf_AddedOnlyWithItsPassword()
    {
        string dir = Ui.TempDir();
        string locked = Ui.Copy(dir, "protected.pdf", "protected.pdf");
        frmMain f = Ui.Open();
        try
        {
            Action<Form> wrongThenRight = d =>
            {
                Ui.Get<TextBox>(d, "edtPassword").Text = "wrong";
                Ui.Get<Button>(d, "btnOK").PerformClick();
                // A wrong password leaves the password dialog open and raises a second dialog,
                // which the third answer closes with OK.
                Assert.True(d.Visible);
                Ui.Get<TextBox>(d, "edtPassword").Text = "secret";
                Ui.Get<Button>(d, "btnOK").PerformClick();
            };
            // Answers are handed out in the order dialogs appear. The password dialog takes
            // wrongThenRight, and the error message it raises takes Press(OK).
            List<string> seen = Ui.WithDialogs(() => Ui.Drop(f, locked), wrongThenRight, Ui.Press(DialogResult.OK));
            Assert.StartsWith("Need Password - protected.pdf", seen[0]);
            Assert.Contains("not correct", seen[1]);
            Assert.Single(List(f).Nodes);
            Assert.Equal("5 ", Cell(f, 0, "clPages"));
            // The accepted password is kept in the row so the conversion can open the file later.
            Assert.Equal("secret", Cell(f, 0, "clPdfPwd"));

            // Dropping the same file again and cancelling the password dialog leaves the single
            // row.
            Ui.WithDialogs(() => Ui.Drop(f, locked), d => Ui.Get<Button>(d, "btnCancel").PerformClick());
            Assert.Single(List(f).Nodes);
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void RemoveAndClear_FromButtonsAndListMenu()
    {
        string dir = Ui.TempDir();
        frmMain f = Ui.Open();
        try
        {
            Ui.Drop(f, Ui.Copy(dir, "five.pdf", "a.pdf"), Ui.Copy(dir, "five.pdf", "b.pdf"), Ui.Copy(dir, "five.pdf", "c.pdf"));
            TreeList list = List(f);
            PopupMenu menu = Ui.Get<PopupMenu>(f, "pmFileList");

            // The indexer takes column then row, so [0, 1] makes b.pdf the current row.
            list.CurrentCell = list[0, 1];
            // A right mouse-up on the grid shows the file-list menu, which holds seven items and
            // three separators.
            Ui.Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Assert.Equal(7, menu.Items.OfType<ToolStripMenuItem>().Count());
            Assert.Equal(3, menu.Items.OfType<ToolStripSeparator>().Count());
            Ui.MenuClick(menu, "&Remove");
            // Remove deletes only the current row. Column 0 holds the source path, so a.pdf and
            // c.pdf remain.
            Assert.Equal(new object[] { Path.Combine(dir, "a.pdf"), Path.Combine(dir, "c.pdf") }, list.Nodes.Select(n => n.GetValue(0)));

            list.CurrentCell = list[0, 0];
            Ui.Get<Button>(f, "btnRemove").PerformClick();
            Assert.Single(list.Nodes);

            // Clear List asks for confirmation first, and answering No keeps the rows.
            List<string> seen = Ui.WithDialogs(() => Ui.Get<Button>(f, "btnClearList").PerformClick(), Ui.Press(DialogResult.No));
            Assert.Contains(Text("ClearListConfirm"), seen[0]);
            Assert.Single(list.Nodes);

            Ui.Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            // The menu's Clear asks the same question, and Yes empties the list.
            Ui.WithDialogs(() => Ui.MenuClick(menu, "&Clear"), Ui.Press(DialogResult.Yes));
            Assert.Empty(list.Nodes);
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void Options_BecomeTheOutputParams()
    {
        frmMain f = Ui.Open();
        try
        {
            ComboBoxEdit width = Ui.Get<ComboBoxEdit>(f, "cbbWidth"), height = Ui.Get<ComboBoxEdit>(f, "cbbHeight");
            ComboBoxEdit rotate = Ui.Get<ComboBoxEdit>(f, "cbbRotate");
            // GetOutputParams returns the options as a node string, and each parameter is read
            // back by its node name.
            Func<string, string> param = name => myTool.myGetNode((string)Ui.Call(f, "GetOutputParams"), name);

            Ui.Get<RadioButton>(f, "rbWMF").Checked = true;
            Ui.Get<ComboBoxEdit>(f, "cbbResolution").Text = "10000";
            width.Text = "800";
            height.SelectedIndex = 1;
            rotate.SelectedIndex = 1;
            Ui.Get<ComboBoxEdit>(f, "cbbColor").SelectedIndex = 1;
            // A resolution typed as 10000 comes out as 300. The second height choice gives -1, the
            // second rotation gives 90 and the second colour gives 0.
            Assert.Equal(new[] { "wmf", "300", "800", "-1", "90", "0" }, new[] { "otformat", "otreso", "otwidth", "otheight", "otrotate", "otcolor" }.Select(param));

            width.SelectedIndex = 1;
            height.SelectedIndex = 0;
            // With the second width choice and the first height choice, both sizes come out as
            // "0".
            Assert.Equal(new[] { "0", "0" }, new[] { param("otwidth"), param("otheight") });

            // Rotation choices 2, 3 and 4 map to -90, 1000 and 1001.
            Assert.Equal(new[] { "-90", "1000", "1001" }, new[] { 2, 3, 4 }.Select(i => { rotate.SelectedIndex = i; return param("otrotate"); }));
            // A typed angle of 500 comes out as 360, while -45 is passed through unchanged.
            Assert.Equal(new[] { "360", "-45" }, new[] { "500", "-45" }.Select(t => { rotate.Text = t; return param("otrotate"); }));

            Ui.Get<RadioButton>(f, "rbWMF").Checked = false;
            // Checking WMF had already cleared the JPG radio, so after this no format is checked
            // and the parameters report jpg.
            Assert.Equal("jpg", param("otformat"));
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void Convert_WritesTheTrialPagesWithProgress()
    {
        string dir = Ui.TempDir();
        frmMain f = Ui.Open();
        try
        {
            Ui.Drop(f, Ui.Copy(dir, "five.pdf", "five.pdf"));
            TFileConvert convert = Ui.Get<TFileConvert>(f, "FConvert");
            List<string> shown = new List<string>();
            // Both handlers read the row's status as each step starts, which records the sequence
            // the user would see.
            convert.OnBeforeConvertFile += (i, path) => shown.Add(Progress(f, i));
            convert.OnItemShowText += (i, action, text) => { if (action == "processing") shown.Add(Progress(f, i)); };

            Ui.Get<Button>(f, "btnConvert").PerformClick();
            // Stop replaces Convert while the run is going.
            Assert.True(Ui.Get<Button>(f, "btnStop").Visible);
            Ui.Until(() => Ui.Get<Button>(f, "btnConvert").Visible);

            // The five-page file yields only three pages in trial mode, and each percentage is
            // truncated: 2 of 3 shows 66%, not 67%.
            Assert.Equal(new[] { "Loading and analysing...", "1/3 Pages, 33%", "2/3 Pages, 66%", "3/3 Pages, 100%" }, shown);
            // A finished row offers to open the output folder.
            Assert.Equal(Text("OpenOutputFolder"), List(f).Rows[0].Cells[Ui.Get<TreeListColumn>(f, "clProgress").AbsoluteIndex].FormattedValue);
            Assert.False(Ui.Get<Button>(f, "btnStop").Visible);
            Assert.False(File.Exists(Path.Combine(dir, "five4.jpg")));
            List<byte[]> images = new[] { 1, 2, 3 }.Select(n => File.ReadAllBytes(Path.Combine(dir, "five" + n + ".jpg"))).ToList();
            // The three pages give three different images.
            Assert.Equal(3, images.Select(System.Convert.ToBase64String).Distinct().Count());
            foreach (byte[] image in images)
            {
                using (Bitmap bmp = new Bitmap(new MemoryStream(image)))
                {
                    // The trial's red mark crosses the middle of every image, where the pages draw nothing red.
                    Assert.Contains(Enumerable.Range(0, bmp.Width * 20).Select(i => bmp.GetPixel(i % bmp.Width, bmp.Height / 2 - 10 + i / bmp.Width)), c => c.R > c.G + 60);
                }
            }

            // A converter with no handler attached writes the same images.
            string output = Ui.TempDir();
            // Only the destination and the window's parameters are set. The file is added as index
            // 0 with every page and an empty password.
            TFileConvert bare = new TFileConvert { DestPath = output, OutputParams = (string)Ui.Call(f, "GetOutputParams") };
            bare.AddSourceFile(0, Path.Combine(dir, "five.pdf"), "All", "");
            bare.ExecuteConvert();
            Assert.Equal(new[] { "five1.jpg", "five2.jpg", "five3.jpg" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n));
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void Convert_DamagedRowFailsAloneAndProtectedRowUsesItsPassword()
    {
        string dir = Ui.TempDir(), output = Ui.TempDir();
        string spoiled = Ui.Copy(dir, "five.pdf", "spoiled.pdf");
        frmMain f = Ui.Open();
        try
        {
            Ui.Drop(f, spoiled);
            // The file is overwritten only after it was accepted, so the failure happens during
            // conversion rather than on adding.
            File.WriteAllText(spoiled, "damaged after it was added");
            Ui.WithDialogs(() => Ui.Drop(f, Ui.Copy(dir, "protected.pdf", "protected.pdf")), d =>
            {
                Ui.Get<TextBox>(d, "edtPassword").Text = "secret";
                Ui.Get<Button>(d, "btnOK").PerformClick();
            });
            Ui.Get<RadioButton>(f, "rbBMP").Checked = true;
            Ui.Get<RadioButton>(f, "rbCustomsizePath").Checked = true;
            Ui.Get<ButtonEdit>(f, "edtPath").Text = output;

            Convert(f);

            // The damaged row ends with an error, while the protected row converts with its stored
            // password and writes its three trial pages as BMP into the custom folder.
            Assert.StartsWith("Error: ", Progress(f, 0));
            Assert.Equal(Text("OpenOutputFolder"), Progress(f, 1));
            Assert.Equal(new[] { "protected1.bmp", "protected2.bmp", "protected3.bmp" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n));
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void Cancel_StopsTheRunAtTheCurrentRow()
    {
        string dir = Ui.TempDir();
        frmMain f = Ui.Open();
        try
        {
            Ui.Drop(f, Ui.Copy(dir, "five.pdf", "a.pdf"), Ui.Copy(dir, "five.pdf", "b.pdf"));
            ManualResetEventSlim firstPage = new ManualResetEventSlim(), stopped = new ManualResetEventSlim();
            // The handler blocks the converter at its first processing step until the test has
            // pressed Stop, so the cancel always lands inside the first row.
            Ui.Get<TFileConvert>(f, "FConvert").OnItemShowText += (i, action, text) =>
            {
                if (action != "processing") return;
                firstPage.Set();
                stopped.Wait();
            };

            Ui.Get<Button>(f, "btnConvert").PerformClick();
            Ui.Until(() => firstPage.IsSet);
            Ui.Get<Button>(f, "btnStop").PerformClick();
            // The converter is released only after Stop has been clicked.
            stopped.Set();
            Ui.Until(() => Ui.Get<Button>(f, "btnConvert").Visible);

            // The first row reports the cancel, and the second row, never started, keeps an empty
            // status.
            Assert.Equal("Error: Canceled by user.", Progress(f, 0));
            Assert.Equal("", Progress(f, 1));
            // The page that was in progress when Stop was pressed is still written, and nothing
            // more. Ordinal order puts a.pdf before a1.jpg because '.' sorts before '1'.
            Assert.Equal(new[] { "a.pdf", "a1.jpg", "b.pdf" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void Convert_RefusesAnEmptyListAndAMissingFolder()
    {
        string dir = Ui.TempDir();
        frmMain f = Ui.Open();
        try
        {
            // Converting with no rows shows the NoAvailableItem message.
            List<string> seen = Ui.WithDialogs(() => Ui.Get<Button>(f, "btnConvert").PerformClick(), Ui.Press(DialogResult.OK));
            Assert.Contains(Text("NoAvailableItem"), seen[0]);

            Ui.Drop(f, Ui.Copy(dir, "five.pdf", "five.pdf"));
            Ui.Get<RadioButton>(f, "rbCustomsizePath").Checked = true;
            Ui.Get<ButtonEdit>(f, "edtPath").Text = Path.Combine(dir, "no such folder");
            seen = Ui.WithDialogs(() => Ui.Get<Button>(f, "btnConvert").PerformClick(), Ui.Press(DialogResult.OK));
            Assert.Contains(Text("CustomsizePathDoesNotExist"), seen[0]);
            Assert.True(Ui.Get<Button>(f, "btnConvert").Visible);
            // A missing custom folder is refused before any work starts: Convert stays visible and
            // the source folder still holds only the PDF.
            Assert.Single(Directory.GetFiles(dir));
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void ListMenu_AndDoubleClick_OpenFilesAndFolders()
    {
        string dir = Ui.TempDir();
        string five = Ui.Copy(dir, "five.pdf", "five.pdf");
        frmMain f = Ui.Open();
        try
        {
            Ui.Drop(f, five);
            TreeList list = List(f);
            // The converter reports the first image's path, built with a backslash.
            list.Nodes[0].SetValue(Ui.Get<TreeListColumn>(f, "clDestPath").AbsoluteIndex, dir + "\\five1.jpg");
            list.CurrentCell = list[0, 0];
            PopupMenu menu = Ui.Get<PopupMenu>(f, "pmFileList");
            // The double-click below lands 5 pixels inside row 0's progress cell.
            Rectangle cell = list.GetCellDisplayRectangle(Ui.Get<TreeListColumn>(f, "clProgress").AbsoluteIndex, 0, false);

            List<string> opened = Ui.Opened(5, () =>
            {
                foreach (string item in new[] { "Open Converted File", "Open Output Folder", "Open Source PDF", "Open Source Folder" })
                {
                    Ui.Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                    Ui.MenuClick(menu, item);
                }
                Ui.Raise(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 5, cell.Y + 5, 0));
            });
            // Opened sorts the log ordinally, so this order is not click order. The five requests
            // resolve to the folder three times, to the source PDF once and to the first image
            // once, with the path joined as Path.Combine builds it.
            Assert.Equal(new[] { dir, dir, dir, five, Path.Combine(dir, "five1.jpg") }, opened);
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void MainMenu_OpensThePagesAndTheAboutBox()
    {
        frmMain f = Ui.Open();
        try
        {
            PopupMenu menu = Ui.Get<PopupMenu>(f, "pmMainMenu");
            // A left click at this point on the form shows the main menu.
            Action showMenu = () => Ui.Raise(f, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 840, 10, 0));
            showMenu();
            Assert.Equal(new[] { "Online Help", "FENREBEX PDF CONVERTER Suite", "Check for Updates...", "About" }, menu.Items.OfType<ToolStripMenuItem>().Select(i => i.Text));

            List<string> opened = Ui.Opened(4, () =>
            {
                foreach (string item in new[] { "Online Help", "FENREBEX PDF CONVERTER Suite", "Check for Updates..." })
                {
                    showMenu();
                    Ui.MenuClick(menu, item);
                }
                Ui.Get<Button>(f, "btnBuyNow").PerformClick();
            });
            // The common site prefix is stripped before comparing. The menu items and Buy Now
            // reach four different pages, and the update check passes a version in its query.
            Assert.Equal(new[] { "/", "/buy.html", "/checkversion.php?version=1.0.0.0", "/support.html" }, opened.Select(u => u.Replace("http://www.product-site.example", "")));

            showMenu();
            // The About dialog shows the application title, and its OK button closes it.
            List<string> seen = Ui.WithDialogs(() => Ui.MenuClick(menu, "About"), d => Ui.Get<Button>(d, "btnOK").PerformClick());
            Assert.Contains(myTool.EasyAppSoft.FormatAppTitle(), seen[0]);
        }
        finally { Ui.Close(f); }
    }

    [Fact]
    public void TrialNag_RefusesEveryCode()
    {
        frmMain f = Ui.Open();
        try
        {
            Action<Form> register = d =>
            {
                Ui.Get<TextBox>(d, "edtCode").Text = "1234-5678-ABCD";
                Ui.Get<Button>(d, "btnRegister").PerformClick();
                d.Close();
            };
            // The register handler is called directly with null sender and arguments. The trial
            // dialog takes the code and closes, then the rejection message is answered with OK.
            List<string> seen = Ui.WithDialogs(() => Ui.Call(f, "mmRegister_ItemClick", null, null), register, Ui.Press(DialogResult.OK));
            Assert.Contains("trial", seen[0]);
            Assert.Contains("not valid", seen[1]);
            // After the rejected code the application is still in trial mode.
            Assert.True(myTool.EasyAppSoft.IsTrial());
        }
        finally { Ui.Close(f); }
    }
}
