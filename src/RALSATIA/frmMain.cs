/*
 * Runs the main window that turns a list of PDF files into image files through a TFileConvert
 * instance, with the conversion on a worker thread. Files from the add dialog, drag and drop or
 * the popup menu pass through AddToSourcePDFList, which asks for a password when needed, checks
 * the page count and appends one row per file. btnConvert_Click copies every row into the
 * converter, using the row index as the item index, and gives each row its own image-combo item,
 * so the progress cell shows that row's status. Converter callbacks turn events into tagged
 * strings and send them to this window's handle with myTool.SendData. DefWndProc unpacks them and
 * SetThreadUIMessage updates the row, while setConvertStatus switches the controls between idle
 * and working. Output options are read from local settings in the constructor and written back by
 * SavePathStatus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;

using Aspose.Pdf.Devices;

using uMyTool;
using uXMLINI;
using uConverter;

using CCWin;
using CCWin.SkinControl;
using DevExpress.Utils;

namespace RALSATIA
{
	/// <summary>
	/// Skinned form that owns the source list, the output options and the converter, and receives
	/// the converter's progress as window messages.
	/// </summary>
	public class frmMain : CCWin.CCSkinMain
	{
		/// <summary>
		/// The Windows message number that DefWndProc intercepts to receive progress strings from
		/// the converter callbacks.
		/// </summary>
		private const int WM_COPYDATA = 0x004A;


		//填充处理线程进度
		private const int cImageIndex_Processing = 2; 
		//填充成功进度
		private const int cImageIndex_Successed = 3; 
		//填充失败进度
		private const int cImageIndex_Failed = 7;
		
		/// <summary>
		/// 转换类
		/// </summary>
		private TFileConvert FConvert = new TFileConvert();
		// The underlined font of finished progress cells, made once and released with the form.
		private System.Drawing.Font FLinkFont;


		private System.ComponentModel.IContainer components;

		private CCWin.SkinControl.SkinLabel lbAddFileToList;
		private DevExpress.XtraEditors.SimpleButton btnClearList;
		private DevExpress.XtraEditors.SimpleButton btnAddPDF;
		private DevExpress.XtraTreeList.TreeList lstSourcePDF;
		private DevExpress.XtraTreeList.Columns.TreeListColumn clSourcePath;
		private DevExpress.XtraTreeList.Columns.TreeListColumn clProgress;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private DevExpress.XtraEditors.SimpleButton btnRemove;
		private DevExpress.Utils.ImageCollection img16;
		private CCWin.SkinControl.SkinButton btnConvert;
		private System.Windows.Forms.GroupBox gbOutOptions;
		private CCWin.SkinControl.SkinRadioButton rbCustomsizePath;
		private CCWin.SkinControl.SkinRadioButton rbSourceFilePath;
		private DevExpress.XtraEditors.ButtonEdit edtPath;

		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn clPages;
		private DevExpress.XtraTreeList.Columns.TreeListColumn clSelected;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn clDestPath;
		private CCWin.SkinControl.SkinButton btnStop;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem pmAddFile;
		private DevExpress.XtraBars.BarButtonItem pmRemove;
		private DevExpress.XtraBars.BarButtonItem pmClearList;
		private DevExpress.XtraBars.PopupMenu pmFileList;
		private DevExpress.XtraBars.BarButtonItem pmOpenSourceFolder;
		private DevExpress.XtraBars.BarButtonItem pmOpenSourcePDf;
		private DevExpress.XtraBars.BarButtonItem pmOpenOutputFolder;
		private DevExpress.XtraBars.BarButtonItem pmOpenConvertedFile;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.SimpleButton btnBuyNow;
		private DevExpress.Utils.ImageCollection imgButtons;
		private DevExpress.XtraBars.PopupMenu pmMainMenu;
		private DevExpress.XtraBars.BarButtonItem mmOnlineHelp;
		private DevExpress.XtraBars.BarButtonItem mmSuite;
		private DevExpress.XtraBars.BarButtonItem mmCheckforupdate;
		private DevExpress.XtraBars.BarButtonItem mmAbout;
		private DevExpress.XtraBars.BarButtonItem mmBuyNow;
		private DevExpress.XtraBars.BarButtonItem mmRegister;
		private CCWin.SkinControl.SkinLabel lbTrialLimit;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
		private SkinRadioButton rbBMP;
		private DevExpress.XtraTreeList.Columns.TreeListColumn clPdfPwd;
		private Label label1;
		private Label label2;
		private Panel panel2;
		private SkinRadioButton rbTIF;
		private SkinRadioButton rbGIF;
		private Label label3;
		private ComboBoxEdit cbbColor;
		private Label label5;
		private ComboBoxEdit cbbRotate;
		private Label label4;
		private ComboBoxEdit cbbResolution;
		private ComboBoxEdit cbbWidth;
		private Label label6;
		private ComboBoxEdit cbbHeight;
		private Label label7;
		private DevExpress.XtraTreeList.Columns.TreeListColumn clnPage;
		private SkinRadioButton rbWMF;
		private SkinRadioButton rbEMF;

		/// <summary>
		/// Restores the saved options before wiring the converter, so the first settings write sees
		/// the loaded values and not the designer defaults.
		/// </summary>
		public frmMain()
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //初始化X来源，目标格式，初始化包括转符串到控件对应序号的转换

            //输出格式
            string str_otFormat = myTool.EasyAppSoft.Local.Read("Options", "otFormat");
            // A missing setting leaves every format radio unchecked. So do "png", "pcx", "tga" and
            // unknown values, and GetOutputFormat then reports "jpg".
            if (str_otFormat != null)
            {
                switch (str_otFormat)
                {
                    case "png": break;
                    case "bmp": rbBMP.Checked = true; break;
                    case "gif": rbGIF.Checked = true; break;
                    case "tif": rbTIF.Checked = true; break;
                    case "pcx": break;
                    case "tga": break;
                    case "emf": rbEMF.Checked = true; break;
                    case "wmf": rbWMF.Checked = true; break;
                    default:
                        break;
                }
            }
            
            //Jpg快捷设置初始化
            cbbResolution.Text = myTool.StrToIntDef(myTool.EasyAppSoft.Local.Read("Options", "otResolution"), 300).ToString();
            // An empty combo falls back to its first entry, so GetOutputParams always reads some
            // text.
            if (cbbWidth.Text == "") cbbWidth.SelectedIndex = 0;
            if (cbbHeight.Text == "") cbbHeight.SelectedIndex = 0;
            if (cbbRotate.Text == "") cbbRotate.SelectedIndex = 0;
            if (cbbColor.Text == "") cbbColor.SelectedIndex = 0;
            

            //路径初始化
            edtPath.Text = myTool.EasyAppSoft.Local.Read("Options", "CustomsizePath");
            // With no saved custom folder, the desktop is offered as the default.
            if (edtPath.Text == "") edtPath.Text = myTool.myGetDesktopPath();
            // Only the stored value "1" selects the custom path; any other value or a missing one
            // selects the source path. Checking a radio runs its CheckedChanged handler, which
            // saves all options, so the resolution and path must already be loaded when this line
            // runs.
            if (myTool.EasyAppSoft.Local.Read("Options", "IsCustomsizePath") == "1") rbCustomsizePath.Checked = true; else rbSourceFilePath.Checked = true;

            //初始化列表数据
            lstSourcePDF.ClearNodes();

            //设置其它对象环境
            FConvert.OnProgressHandler = this.ShowProgressOnConvert;

            // Each converter event is routed to a handler that only formats a message and posts it
            // to this window, so control changes happen when the message is handled.
            FConvert.OnBeforeConvertFile += new EventConvertItem(this.BeforeConvert); 
            FConvert.OnAfterConvertFile += new EventConvertItem(this.AfterConvert);
            FConvert.OnItemShowText += new EventItemShowText(this.ItemShowText);

            // The end-of-work event is what eventually puts the form back into idle mode.
            FConvert.OnEndWork += new EventEndWork(this.EndWork);

            //多线程断处理时要用到的
            Control.CheckForIllegalCrossThreadCalls = false;

            //设置等待状态
            setConvertStatus(false);
            // Replaces the combo lists with localized texts. GetOutputParams compares the selected
            // text against these same texts, so both must read the same language keys.
            LoadLanguage();

            //设置标题
            this.Text = myTool.EasyAppSoft.FormatAppTitle();

            //设置是否考察版限制状态
            btnBuyNow.Visible        = myTool.EasyAppSoft.IsTrial();
            // The trial-limit label and the buy button are shown only in the trial state.
            this.lbTrialLimit.Visible = myTool.EasyAppSoft.IsTrial();

            //清空为转换队列
            repositoryItemImageComboBox1.Items.Clear();
        }


        /// <summary>
        /// Fills the option combos with localized entries. For cbbColor the order matters, because
        /// GetOutputParams reads its SelectedIndex: index 1 must be the black-and-white entry.
        /// </summary>
        private void LoadLanguage()
        {
            cbbWidth.Properties.Items.Clear();
            cbbWidth.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionDefault"));
            cbbWidth.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionAuto"));
            cbbWidth.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionCustomsize"));

            
            cbbHeight.Properties.Items.Clear();
            cbbHeight.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionDefault"));
            cbbHeight.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionAuto"));
            cbbHeight.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionCustomsize"));
            
            cbbRotate.Properties.Items.Clear();
            cbbRotate.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionDoNotRotate"));
            cbbRotate.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionRotate90CW"));
            cbbRotate.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionRotate90CCW"));
            cbbRotate.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionFlipHpeizontal"));
            cbbRotate.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionFlipVertical"));
            cbbRotate.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionArbitraryAngle"));

            cbbColor.Properties.Items.Clear();
            cbbColor.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionTrueColors"));
            cbbColor.Properties.Items.Add(myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionBlackWhite"));
        }


        /// <summary>
        /// Maps the checked format radio to an extension string and falls back to "jpg" when none
        /// is checked. The same string is saved as otFormat and is matched again by the
        /// constructor's switch.
        /// </summary>
        private string GetOutputFormat()
        {

            string Ret = "jpg";

            if (rbBMP.Checked) Ret = "bmp";
            if (rbGIF.Checked) Ret = "gif";
            if (rbTIF.Checked) Ret = "tif";
            if (rbEMF.Checked) Ret = "emf";
            if (rbWMF.Checked) Ret = "wmf";

            return Ret;
        }


		
        /// <summary>
        /// Builds the converter's parameter string from the option controls as six tagged nodes:
        /// format, resolution, width, height, rotation and color. Typed numbers are range-checked,
        /// and the localized menu choices are replaced by fixed codes.
        /// </summary>
        private string GetOutputParams()
        {
            string Ret = "";

            //创建jpg参数

            //outputformat
            string str_outformat = GetOutputFormat();
            //分辨率



            int Int_Resolution = 100;
                Int_Resolution = myTool.StrToIntDef(cbbResolution.Text, 100);
            // Resolutions above 9999 or below zero are replaced by 300, while 0 passes through.
            // For example, "12000" becomes 300 and "96" stays 96.
            if (Int_Resolution > 9999 || Int_Resolution < 0 ) Int_Resolution = 300;


            //宽 高
            int Int_wh_width = myTool.StrToIntDef(cbbWidth.Text, 0);
            // Choosing the localized Auto entry sends -1 for that side.
            if (cbbWidth.Text == myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionAuto"))
                Int_wh_width = -1;

            int Int_wh_height = myTool.StrToIntDef(cbbHeight.Text, 0);
            if (cbbHeight.Text == myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionAuto"))
                Int_wh_height = -1;

            // If neither side is positive, both are sent as 0. For example, width Auto (-1) with
            // height 0 becomes 0 and 0, while width Auto with height 600 stays -1 and 600.
            if ((Int_wh_width <= 0) && (Int_wh_height <= 0))
            {
                Int_wh_width = 0;
                Int_wh_height = 0;

            }

            //旋转角度

            int nrotate = myTool.StrToIntDef(cbbRotate.Text, 0);
            // A typed angle is clamped to the range -360 to 360. The named choices below override
            // it, so "720" becomes 360, but picking the clockwise entry always gives 90.
            if (nrotate < -360) nrotate = -360;
            if (nrotate > 360 ) nrotate = 360;

            if (cbbRotate.Text == myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionRotate90CW"))
                nrotate = 90;
            if (cbbRotate.Text == myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionRotate90CCW"))
                nrotate = -90;

            // The two flip choices are sent as 1000 and 1001. These lie outside the clamped angle
            // range, so a typed angle can never produce them.
            if (cbbRotate.Text == myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionFlipHpeizontal"))
                nrotate = 1000;
            if (cbbRotate.Text == myTool.EasyAppSoft.Language.ReadText("MainForm", "OptionFlipVertical"))
                nrotate = 1001;

            //图片色彩
            int n_color = 1;
            // The color code is 0 only for the second entry (black and white); any other
            // selection, including none, sends 1.
            if (cbbColor.SelectedIndex == 1) n_color = 0;


            // The nodes are joined in a fixed order into one string, which btnConvert_Click
            // assigns to FConvert.OutputParams before the run starts.
            Ret = myTool.myCreateNode("otformat", str_outformat)
                + myTool.myCreateNode("otreso", Int_Resolution.ToString())
                + myTool.myCreateNode("otwidth", Int_wh_width.ToString())
                + myTool.myCreateNode("otheight", Int_wh_height.ToString())
                + myTool.myCreateNode("otrotate", nrotate.ToString())
                + myTool.myCreateNode("otcolor", n_color.ToString());


            return Ret;
        }


		/// <summary>
		/// Saves the options before freeing EasyAppSoft, because SavePathStatus writes through
		/// EasyAppSoft.Local and cannot run after it is cleared.
		/// </summary>
		private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			SavePathStatus();
			myTool.EasyAppSoft.Free();
      		myTool.EasyAppSoft = null; 
            FConvert = null;
		}


		//------------------------------------------------
		private void AddToSourcePDFList(string AFile)
		{
            // Paths that are not existing files, such as folders from a drop, are skipped
            // silently.
            if (!File.Exists(AFile))    return;

            // The extension check ignores case, so ".PDF" is accepted too.
            if (Path.GetExtension(AFile).ToLower() != ".pdf")  return;

            //AddPDF Start
            Aspose.Pdf.Document clsDoc = null;
            string strPageInfo = "";
            string strPass = "";

            string PwdCheck = "none";
            try
            {

                 Aspose.Pdf.Facades.PdfFileInfo clsPdfInfo = new Aspose.Pdf.Facades.PdfFileInfo(AFile, "");
                // The file is first probed with an empty password. Only if it reports a password
                // type is the password dialog shown; otherwise PwdCheck stays "none".
                if (clsPdfInfo.PasswordType != Aspose.Pdf.PasswordType.None)
                {
                    PwdCheck = "tocheck";
                    frmInputPwd clsInputPwd = new frmInputPwd();
                    // The dialog receives "tocheck" through Tag and reports its outcome back
                    // through the same Tag.
                    clsInputPwd.Tag = PwdCheck;
                    clsInputPwd.PdfPath = AFile;
                    clsInputPwd.Text = "Need Password - " + Path.GetFileName(AFile);
                    clsInputPwd.ShowDialog();
                    PwdCheck = clsInputPwd.Tag.ToString();
                    
                    strPass = clsInputPwd.GetPassword();
                    clsInputPwd.Dispose();
                }
                // The info facade is closed before the file is reopened as a Document.
                clsPdfInfo.Close();

                if (PwdCheck == "none")
                {
                    clsDoc = new Aspose.Pdf.Document(AFile);
                }
                else
                {
                    // Only the outcome "checkdone" opens the file with the entered password. Any
                    // other outcome, such as a cancelled dialog, returns without adding a row.
                    if (PwdCheck == "checkdone")
                    {
                        clsDoc = new Aspose.Pdf.Document(AFile, strPass);
                    }
                    else return;
                }


                strPageInfo = clsDoc.Pages.Count.ToString();

				// Files with 50 or more pages are refused with an upgrade prompt and no row is
				// added. For example, 49 pages is added and 50 is not.
				if (clsDoc.Pages.Count >= 50)
				{
					if (myTool.EasyAppSoft.myMsgBox("Dear user: \n\nThis Personal edition can not convert large pdf document.\n(more than 50+pages) \n\nPlease upgrade to Pro edition. Do you want to download it now? ", System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo, "Information") == System.Windows.Forms.DialogResult.Yes) myTool.EasyAppSoft.OpenPageURL_Download();
				}
				else
				{
					//Output
					DevExpress.XtraTreeList.Nodes.TreeListNode item1 = this.lstSourcePDF.AppendNode(new object[] { },null);
					// Cells are addressed by each column's AbsoluteIndex, and the hidden columns
					// hold the destination path and the password for the converter.
					item1.SetValue(clSourcePath.AbsoluteIndex, AFile);
					item1.SetValue(clPages.AbsoluteIndex, strPageInfo + " ");
					// The localized all-pages text is what btnConvert_Click later turns into an
					// empty page range.
					item1.SetValue(clSelected.AbsoluteIndex, myTool.EasyAppSoft.Language.ReadText("Common", "AllPages"));
					item1.SetValue(clDestPath.AbsoluteIndex, "");
					item1.SetValue(clPdfPwd.AbsoluteIndex, strPass);
				}
				
                //释放
                clsDoc.Dispose();

			}
			catch (Exception exp)
			{
				// Any failure while reading the PDF shows a warning and adds no row. Because the
				// error is caught here, one bad file does not stop the others in a multi-file add
				// or drop.
				myTool.EasyAppSoft.myMsgBox(exp.Message, MessageBoxIcon.Warning, MessageBoxButtons.OK, myTool.EasyAppSoft.Language.ReadText("MainForm", "InvalidPDFFile"));
			}

		}

		/// <summary>
		/// The file dialog allows multiple selection, and each chosen path goes through the same
		/// checks as a dropped file.
		/// </summary>
		private void btnAddPDF_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.FileName = "";
			openFileDialog1.Filter = "Adobe PDF Files (*.pdf)|*.pdf";
			
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string str;
                string[] strArr_FilePath = openFileDialog1.FileNames;

                for (int i = 0; i < strArr_FilePath.Length; i++)
                {
                    str = strArr_FilePath[i];
                    AddToSourcePDFList(str);
                }

			}
		}


		/// <summary>
		/// With an empty list there is nothing to clear, so no confirmation is asked.
		/// </summary>
		private void btnClearList_Click(object sender, System.EventArgs e)
		{
            if (lstSourcePDF.Nodes.Count == 0) return;

            if (myTool.EasyAppSoft.myMsgBox(myTool.EasyAppSoft.Language.ReadText("MainForm", "ClearListConfirm"), MessageBoxIcon.Question, MessageBoxButtons.YesNo, myTool.EasyAppSoft.ConfirmCaption()) == DialogResult.Yes)
				lstSourcePDF.ClearNodes();
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			//先取访问到的这一行
			lstSourcePDF.DeleteNode(this.lstSourcePDF.FocusedNode);
		}

		/// <summary>
		/// Starts a conversion run. It resets the converter, validates the list and the output
		/// folder, queues one converter item per row and then starts the worker thread.
		/// </summary>
		private void btnConvert_Click(object sender, System.EventArgs e)
		{

            FConvert.Clear();
            FConvert.DestPath = "";

            FConvert.OutputParams = this.GetOutputParams();


            // This check comes after the converter reset, so an empty list still leaves the
            // converter cleared.
            if (lstSourcePDF.Nodes.Count == 0)
            {
                myTool.EasyAppSoft.myMsgBox(myTool.EasyAppSoft.Language.ReadText("MainForm", "NoAvailableItem"), MessageBoxIcon.Exclamation);
                return;
            }


			// With the source-path option, DestPath stays empty. A custom folder must already
			// exist, otherwise the run is refused before any control is locked.
			if (rbCustomsizePath.Checked)
			{
				if (!Directory.Exists(edtPath.Text))
				{
                    myTool.EasyAppSoft.myMsgBox(myTool.EasyAppSoft.Language.ReadText("MainForm", "CustomsizePathDoesNotExist"), MessageBoxIcon.Error);
					return;
				}
				FConvert.DestPath = edtPath.Text;
			}

            // Controls are locked before the worker starts, so the list cannot change while its
            // row indexes are used as item indexes.
            setConvertStatus(true);

			//进度条
            repositoryItemImageComboBox1.Items.Clear();

			for (int FileCount = 0; FileCount < lstSourcePDF.Nodes.Count; FileCount ++)
			{
                string strTemp = lstSourcePDF.Nodes[FileCount].GetValue(clSelected.AbsoluteIndex).ToString();

				// The all-pages text becomes an empty range. Any other text loses the sample
				// prefix, so picking the sample entry "e.g:1,5-9,11,12-16" passes
				// "1,5-9,11,12-16".
				if (strTemp == myTool.EasyAppSoft.Language.ReadText("Common", "AllPages"))
				{
					strTemp = "";
				}
				else
				{
					strTemp = strTemp.Replace ("e.g:", "");
				}
                // One image-combo item per row, with value "i". Because the progress cell of row i
                // is set to "i" below, that cell displays this item, and SetThreadUIMessage
                // changes row i by editing Items[i].
                DevExpress.XtraEditors.Controls.ImageComboBoxItem a1 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("");
                a1.ImageIndex = -1; 
				a1.Value = FileCount.ToString();

                repositoryItemImageComboBox1.Items.Add(a1);

                FConvert.AddSourceFile(FileCount, lstSourcePDF.Nodes[FileCount].GetValue(clSourcePath.AbsoluteIndex).ToString(), strTemp, lstSourcePDF.Nodes[FileCount].GetValue(clPdfPwd.AbsoluteIndex).ToString());
                lstSourcePDF.Nodes[FileCount].SetValue(clProgress.AbsoluteIndex, FileCount.ToString());
                // Clearing the destination path removes the link style and the open actions left
                // from an earlier run.
                lstSourcePDF.Nodes[FileCount].SetValue(clDestPath.AbsoluteIndex, "");

				// Resets the per-row page counter that "processing" messages add to, so counting
				// starts from zero.
				lstSourcePDF.Nodes[FileCount].SetValue(clnPage.AbsoluteIndex, "");

			}

			// ExecuteConvert runs on its own thread, so this handler returns at once. The UI stays
			// in working mode until SetThreadUIMessage sees an end message.
			Thread myThread0 = new Thread(new ThreadStart(FConvert.ExecuteConvert));	//创建线程
			myThread0.Start();	

		}


		//按下了目标路径的打开按钮
		private void edtPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Index 0 is the only button defined on edtPath. A chosen folder is saved immediately.
			if(e.Button.Index == 0)//点push按钮
			{
				folderBrowserDialog1.SelectedPath = edtPath.Text;
				if (folderBrowserDialog1.ShowDialog()== DialogResult.OK )
				{
					edtPath.Text = folderBrowserDialog1.SelectedPath;
					SavePathStatus();
				}
			}
		}

		/// <summary>
		/// Enables the path editor only for the custom-path option, then saves all options.
		/// </summary>
		private   void   SetPathStatus(bool   IsCustomsizePath)
		{
			if (IsCustomsizePath)
			{
				edtPath.Enabled = true;
			}
			else
			{
				edtPath.Enabled = false;
			}

			SavePathStatus();
		}

		/// <summary>
		/// Writes every option to local settings under the keys the constructor reads. The path
		/// flag is "0" for source path and "1" otherwise.
		/// </summary>
		private void SavePathStatus()
		{
			string s = "";
            myTool.EasyAppSoft.Local.Write(edtPath.Text, "Options", "CustomsizePath");

			if (rbSourceFilePath.Checked)
				s = "0";
			else
				s = "1";
            myTool.EasyAppSoft.Local.Write(s, "Options", "IsCustomsizePath");

            myTool.EasyAppSoft.Local.Write(cbbResolution.Text, "Options", "otResolution");
            myTool.EasyAppSoft.Local.Write(cbbWidth.Text, "Options", "otWidth");
            myTool.EasyAppSoft.Local.Write(cbbHeight.Text, "Options", "otHeight");
            myTool.EasyAppSoft.Local.Write(cbbRotate.Text, "Options", "otRotate");
            myTool.EasyAppSoft.Local.Write(cbbColor.Text, "Options", "otColor");
            myTool.EasyAppSoft.Local.Write(GetOutputFormat(), "Options", "otFormat");
			
		}

		/// <summary>
		/// Both radios call the same method with the custom radio's state. A switch raises both
		/// handlers, so the options are saved twice with the same values.
		/// </summary>
		private void rbSourceFilePath_CheckedChanged(object sender, System.EventArgs e)
		{
			SetPathStatus(rbCustomsizePath.Checked);
		}

		private void rbCustomsizePath_CheckedChanged(object sender, System.EventArgs e)
		{
			SetPathStatus(rbCustomsizePath.Checked);
		}


		//记入消息到转换进度数据
		private void SetThreadUIMessage(string msg)
		{
			//index="index" action="status" status="PDF->JPG (Analysing PDF file)" 
			string indexValue = myTool.myGetNode(msg, "index");
			// Each value is pulled by tag name from the message built by the callbacks below.
			string actionValue = myTool.myGetNode(msg, "action");
			string statusValue = myTool.myGetNode(msg, "status");

			int iIndex = myTool.StrToIntDef(indexValue, -1);
			// A missing or negative index is treated like the end of work, and the controls are
			// unlocked.
			if (iIndex < 0)
			{
				setConvertStatus(false);
				return;
			}
            else if (actionValue == "endwork")
            {
                setConvertStatus(false);
            }
            else
            {
                //设置进度条显示的文字
                repositoryItemImageComboBox1.Items[iIndex].Description = statusValue;

                //设置开始的图标
                if (actionValue == "begin")
                {
                    repositoryItemImageComboBox1.Items[iIndex].ImageIndex = cImageIndex_Processing;
                }
                if (actionValue == "processing")
                {
                    // The message value is an increment added to the page count stored in the
                    // hidden column. For example, stored 3 plus value 2 with max 10 gives "5/10
                    // Pages, 50%", and 1 of 3 shows 33% because the percentage is floored.
                    int Value    = myTool.StrToIntDef(lstSourcePDF.Nodes[iIndex].GetValue(clnPage.AbsoluteIndex).ToString(), 0) + myTool.StrToIntDef(myTool.myGetNode(msg, "value"), 0);
                    int MaxValue = myTool.StrToIntDef(myTool.myGetNode(msg, "max"), 0);
                    string strProgressInfo ="";
                    // With a max of zero or missing, the description is set to empty text.
                    if (MaxValue > 0)
                    {
                        strProgressInfo = Value.ToString() + "/" + MaxValue.ToString() + " Pages, " + Math.Floor(((double)Value) * 100 / MaxValue).ToString() + "%";
                    }
                    lstSourcePDF.Nodes[iIndex].SetValue(clnPage.AbsoluteIndex, Value.ToString());
                    repositoryItemImageComboBox1.Items[iIndex].Description = strProgressInfo;
                    
                }

                // On success the output path is stored in the hidden column. That makes the
                // progress cell draw as a link and enables the double-click and menu open actions.
                if (actionValue == "successed")
                {
                    repositoryItemImageComboBox1.Items[iIndex].ImageIndex = cImageIndex_Successed;
                    string strDestPath = myTool.myGetNode(msg, "DestPath");
                    lstSourcePDF.Nodes[iIndex].SetValue(clDestPath.AbsoluteIndex, strDestPath);
                    repositoryItemImageComboBox1.Items[iIndex].Description = myTool.EasyAppSoft.Language.ReadText("MainForm", "OpenOutputFolder");
                }

                //设置失败的图标
                if (actionValue == "falied")
                {
                    repositoryItemImageComboBox1.Items[iIndex].ImageIndex = cImageIndex_Failed;

                }

                //刷新进度条
                this.lstSourcePDF.Update();
            }


			// Called on the UI thread from DefWndProc.
			return;
		
		}

        /// <summary>
        /// Marks the item as started, which shows the processing icon.
        /// </summary>
        private void BeforeConvert(int AIndex, string FilePath)
        {
            myTool.SendData(this.Handle, myTool.myCreateNode("index", AIndex.ToString()) + myTool.myCreateNode("action", "begin") + myTool.myCreateNode("status", "Loading and analysing..."));

        }
        /// <summary>
        /// The converter's result path becomes DestPath for the row with the same index.
        /// </summary>
        private void AfterConvert(int AIndex, string FilePath)
        {
            //After
            myTool.SendData(this.Handle, myTool.myCreateNode("index", AIndex.ToString()) + myTool.myCreateNode("action", "successed") + myTool.myCreateNode("DestPath", FilePath));

        }

        /// <summary>
        /// AText is appended unchanged, so the caller supplies the remaining tagged nodes, such as
        /// value, max or status.
        /// </summary>
        private void ItemShowText(int AIndex, string Aaction, string AText)
        {
            myTool.SendData(this.Handle, myTool.myCreateNode("index", AIndex.ToString()) + myTool.myCreateNode("action", Aaction) + AText);

        }

        /// <summary>
        /// Sends the endwork action that returns the form to idle mode.
        /// </summary>
        private void EndWork(int AIndex)
        {
            //EndWork
            myTool.SendData(this.Handle, myTool.myCreateNode("index", AIndex.ToString()) + myTool.myCreateNode("action", "endwork") );

        }

		//转换过程中显示处理进度
		private void ShowProgressOnConvert (Aspose.Pdf.UnifiedSaveOptions.ProgressEventHandlerInfo eventInfo)
		{
			// Called by the save on the worker thread. Once the converter reports Working as
			// false, throwing here aborts the running save.
			if (FConvert.Working == false) throw new Exception("UserCancel"); //按下停止按钮

			switch (eventInfo.EventType)
			{
				// Only total-progress events are forwarded, tagged with the item currently being
				// converted. They carry no page value or max, so they go as a plain status text
				// rather than as "processing", whose page count would clear it.
				case Aspose.Pdf.UnifiedSaveOptions.ProgressEventType.TotalProgress:
					myTool.SendData(this.Handle, myTool.myCreateNode("index", FConvert.ItemIndex.ToString()) + myTool.myCreateNode("action", "progress") + myTool.myCreateNode("status", eventInfo.Value.ToString() + "%"));
					break;
			}
			
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{

		}

		
		/// <summary>
		/// WM_COPYDATA carries a COPYDATASTRUCT whose lpData string is the tagged message. It is
		/// handled here, on the window's own thread, and not passed to the base class. All other
		/// messages go to the base implementation.
		/// </summary>
		protected override void DefWndProc(ref System.Windows.Forms.Message m)
		{
			switch (m.Msg)
			{
				case WM_COPYDATA:
					
					COPYDATASTRUCT cds = (COPYDATASTRUCT) m.GetLParam(typeof(COPYDATASTRUCT));
					SetThreadUIMessage(cds.lpData);

					break;
				default:
					base.DefWndProc(ref m);
					break;
			}
		}

		//-----------
		private void lstSourcePDF_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
		{
            // Only progress cells are restyled. A row gets the blue underlined link look once its
            // destination path is non-empty, which happens only after a success message.
            if (e.Column.AbsoluteIndex != clProgress.AbsoluteIndex) return;

            if (System.Convert.ToString(e.Node.GetValue(clDestPath.AbsoluteIndex)) != "")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Blue;
                if (FLinkFont == null) FLinkFont = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Underline);
                e.Appearance.Font = FLinkFont;
            }
		}

        private void repositoryItemPopupContainerEdit1_Popup(object sender, EventArgs e)
        {
        }

        private void lstSourcePDF_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the output folder only on a progress cell of a row that has a
            // destination path.
            TreeListHitInfo hitInfo = lstSourcePDF.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.Column == null) return;
            
            if (hitInfo.Column.AbsoluteIndex != clProgress.AbsoluteIndex)
            {
                return;
            }
            else {
                if (hitInfo.Node == null) return;

            string sPath = hitInfo.Node.GetValue(clDestPath.AbsoluteIndex).ToString();
            if (sPath != "") myTool.myOpenFileFolder (sPath); 


            }
        }

        /// <summary>
        /// Switches between idle and working modes. Convert and Cancel share the same place and
        /// swap visibility. The options group and page-selection editing are locked during work,
        /// while the two folder-opening menu items stay enabled.
        /// </summary>
        private void setConvertStatus(bool IsWork)
        {

            btnConvert.Enabled     = (!IsWork);
            btnConvert.Visible     = (!IsWork);

            btnStop.Enabled     = (IsWork);
            btnStop.Visible     = (IsWork);

            btnAddPDF.Enabled    = (!IsWork);
            btnRemove.Enabled    = (!IsWork);
            btnClearList.Enabled = (!IsWork);
            
            gbOutOptions.Enabled = (!IsWork);
            clSelected.OptionsColumn.AllowEdit = (!IsWork);
            
            pmAddFile.Enabled    = (!IsWork);
            pmRemove.Enabled     = (!IsWork);
            pmClearList.Enabled  = (!IsWork);
            pmOpenSourcePDf.Enabled  = (!IsWork);
            pmOpenConvertedFile.Enabled  = (!IsWork);


        }

        /// <summary>
        /// Asks the converter to stop. The controls are unlocked only when an end message reaches
        /// SetThreadUIMessage.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            FConvert.Cancel();
        }

        private void lstSourcePDF_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The list's popup menu opens at the cursor on a right-click.
                pmFileList.ShowPopup(Control.MousePosition);
            }
        }

        private void lstSourcePDF_DragDrop(object sender, DragEventArgs e)
        {
            // Each dropped path is checked individually by AddToSourcePDFList, so folders and
            // non-PDF files in a mixed drop are skipped.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            for (int i = 0; i < files.Length; i++)
            {
                AddToSourcePDFList(files[i]);
            }
        }

        private void lstSourcePDF_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; any other drag is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;

        }

        private void pmAddFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu items reuse the button handlers, which ignore their arguments, so null is
            // passed.
            btnAddPDF_Click(null, null);
        }

        private void pmRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnRemove_Click(null, null);
        }

        private void pmClearList_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnClearList_Click(null, null);
        }

        private void pmOpenSourceFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The folder and file actions all work on the focused row and do nothing when no row
            // is focused.
            if (lstSourcePDF.FocusedNode == null) return;

            string sPath = lstSourcePDF.FocusedNode.GetValue(clSourcePath.AbsoluteIndex).ToString();


            myTool.myOpenFileFolder(sPath);

        }

        private void pmOpenSourcePDf_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lstSourcePDF.FocusedNode == null) return;

            string sPath = lstSourcePDF.FocusedNode.GetValue(clSourcePath.AbsoluteIndex).ToString();



            myTool.myOpenFileWithDefaultApp(sPath);

        }

        private void pmOpenConvertedFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lstSourcePDF.FocusedNode == null) return;

            string sPath = lstSourcePDF.FocusedNode.GetValue(clDestPath.AbsoluteIndex).ToString();
            // Converted-file actions need a destination path, which exists only after that row
            // finished successfully in the current run.
            if (sPath == "") return;

            myTool.myOpenFileWithDefaultApp(sPath);


        }

        private void pmOpenOutputFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lstSourcePDF.FocusedNode == null) return;

            string sPath = lstSourcePDF.FocusedNode.GetValue(clDestPath.AbsoluteIndex).ToString();
            if (sPath == "") return;

            myTool.myOpenFileFolder(sPath);

        }

        private void frmMain_SysBottomClick(object sender, CCWin.SkinControl.SysButtonEventArgs e)
        {
            // Title-bar buttons are told apart by the Name given to each system button in
            // InitializeComponent.
            if (e.SysButton.Name == "sysMainMenu")
            {
                pmMainMenu.ShowPopup(Control.MousePosition);
            }

            if (e.SysButton.Name == "sysWriteReview")
            {
                myTool.myOpenURL("http://www.product-site.example/writereview.php");
            }

        }

        private void btnBuyNow_Click(object sender, EventArgs e)
        {
            myTool.EasyAppSoft.OpenPageURL_BuyNow();
        }

        private void mmOnlineHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            myTool.EasyAppSoft.OpenPageURL_Support();
        }

        private void mmSuite_ItemClick(object sender, ItemClickEventArgs e)
        {
            myTool.EasyAppSoft.OpenPageURL_Homepage();
        }

        private void mmBuyNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myTool.EasyAppSoft.OpenPageURL_BuyNow();
        }

        private void mmRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmTrialnag clsfrm = new frmTrialnag();
            clsfrm.ShowInTaskbar = false;
            clsfrm.ShowDialog();
        }

        private void mmAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAbout clsfrm = new frmAbout();
            clsfrm.ShowDialog();
        }

        private void mmCheckforupdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            myTool.EasyAppSoft.OpenPageURL_CheckVersion();
        }

        private void gbOutOptions_Enter(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Besides the designer components, releases the cached link font created by
		/// lstSourcePDF_NodeCellStyle.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing && FLinkFont != null) FLinkFont.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      CCWin.CmSysButton sysMainMenu = new CCWin.CmSysButton();
      CCWin.CmSysButton sysWriteReview = new CCWin.CmSysButton();
      this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
      this.panel1 = new System.Windows.Forms.Panel();
      this.btnBuyNow = new DevExpress.XtraEditors.SimpleButton();
      this.imgButtons = new DevExpress.Utils.ImageCollection(this.components);
      this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
      this.btnClearList = new DevExpress.XtraEditors.SimpleButton();
      this.btnAddPDF = new DevExpress.XtraEditors.SimpleButton();
      this.lstSourcePDF = new DevExpress.XtraTreeList.TreeList();
      this.clSourcePath = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.clPages = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.clSelected = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.clProgress = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.img16 = new DevExpress.Utils.ImageCollection(this.components);
      this.clDestPath = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.clPdfPwd = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.clnPage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.pmAddFile = new DevExpress.XtraBars.BarButtonItem();
      this.pmRemove = new DevExpress.XtraBars.BarButtonItem();
      this.pmClearList = new DevExpress.XtraBars.BarButtonItem();
      this.pmOpenSourceFolder = new DevExpress.XtraBars.BarButtonItem();
      this.pmOpenSourcePDf = new DevExpress.XtraBars.BarButtonItem();
      this.pmOpenOutputFolder = new DevExpress.XtraBars.BarButtonItem();
      this.pmOpenConvertedFile = new DevExpress.XtraBars.BarButtonItem();
      this.mmOnlineHelp = new DevExpress.XtraBars.BarButtonItem();
      this.mmSuite = new DevExpress.XtraBars.BarButtonItem();
      this.mmCheckforupdate = new DevExpress.XtraBars.BarButtonItem();
      this.mmAbout = new DevExpress.XtraBars.BarButtonItem();
      this.mmBuyNow = new DevExpress.XtraBars.BarButtonItem();
      this.mmRegister = new DevExpress.XtraBars.BarButtonItem();
      this.lbTrialLimit = new CCWin.SkinControl.SkinLabel();
      this.lbAddFileToList = new CCWin.SkinControl.SkinLabel();
      this.btnConvert = new CCWin.SkinControl.SkinButton();
      this.btnStop = new CCWin.SkinControl.SkinButton();
      this.gbOutOptions = new System.Windows.Forms.GroupBox();
      this.cbbHeight = new DevExpress.XtraEditors.ComboBoxEdit();
      this.label7 = new System.Windows.Forms.Label();
      this.cbbWidth = new DevExpress.XtraEditors.ComboBoxEdit();
      this.label6 = new System.Windows.Forms.Label();
      this.cbbColor = new DevExpress.XtraEditors.ComboBoxEdit();
      this.label5 = new System.Windows.Forms.Label();
      this.cbbRotate = new DevExpress.XtraEditors.ComboBoxEdit();
      this.label4 = new System.Windows.Forms.Label();
      this.cbbResolution = new DevExpress.XtraEditors.ComboBoxEdit();
      this.label3 = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.rbWMF = new CCWin.SkinControl.SkinRadioButton();
      this.rbEMF = new CCWin.SkinControl.SkinRadioButton();
      this.rbTIF = new CCWin.SkinControl.SkinRadioButton();
      this.rbGIF = new CCWin.SkinControl.SkinRadioButton();
      this.rbBMP = new CCWin.SkinControl.SkinRadioButton();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.edtPath = new DevExpress.XtraEditors.ButtonEdit();
      this.rbCustomsizePath = new CCWin.SkinControl.SkinRadioButton();
      this.rbSourceFilePath = new CCWin.SkinControl.SkinRadioButton();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
      this.pmFileList = new DevExpress.XtraBars.PopupMenu(this.components);
      this.pmMainMenu = new DevExpress.XtraBars.PopupMenu(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgButtons)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstSourcePDF)).BeginInit();
      this.lstSourcePDF.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.img16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      this.gbOutOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbbHeight.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbbWidth.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbbColor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbbRotate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbbResolution.Properties)).BeginInit();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edtPath.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pmFileList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pmMainMenu)).BeginInit();
      this.SuspendLayout();
      // 
      // repositoryItemPopupContainerEdit1
      // 
      this.repositoryItemPopupContainerEdit1.AppearanceDropDown.BackColor = System.Drawing.Color.Transparent;
      this.repositoryItemPopupContainerEdit1.AppearanceDropDown.ForeColor = System.Drawing.Color.Transparent;
      this.repositoryItemPopupContainerEdit1.AppearanceDropDown.Options.UseBackColor = true;
      this.repositoryItemPopupContainerEdit1.AppearanceDropDown.Options.UseForeColor = true;
      this.repositoryItemPopupContainerEdit1.AutoHeight = false;
      this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
      this.repositoryItemPopupContainerEdit1.PopupSizeable = false;
      this.repositoryItemPopupContainerEdit1.ShowPopupCloseButton = false;
      this.repositoryItemPopupContainerEdit1.ShowPopupShadow = false;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.Controls.Add(this.lbTrialLimit);
      this.panel1.Controls.Add(this.btnBuyNow);
      this.panel1.Controls.Add(this.btnRemove);
      this.panel1.Controls.Add(this.btnClearList);
      this.panel1.Controls.Add(this.btnAddPDF);
      this.panel1.Controls.Add(this.lstSourcePDF);
      this.panel1.Controls.Add(this.lbAddFileToList);
      this.panel1.Controls.Add(this.btnConvert);
      this.panel1.Controls.Add(this.btnStop);
      this.panel1.Controls.Add(this.gbOutOptions);
      this.panel1.ForeColor = System.Drawing.Color.White;
      this.panel1.Location = new System.Drawing.Point(1, 34);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(30, 10, 0, 0);
      this.panel1.Size = new System.Drawing.Size(916, 513);
      this.panel1.TabIndex = 180;
      // 
      // btnBuyNow
      // 
      this.btnBuyNow.AllowFocus = false;
      this.btnBuyNow.Appearance.ForeColor = System.Drawing.Color.Black;
      this.btnBuyNow.Appearance.Options.UseForeColor = true;
      this.btnBuyNow.ImageIndex = 0;
      this.btnBuyNow.ImageList = this.imgButtons;
      this.btnBuyNow.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.btnBuyNow.Location = new System.Drawing.Point(457, 23);
      this.btnBuyNow.LookAndFeel.UseDefaultLookAndFeel = false;
      this.btnBuyNow.Name = "btnBuyNow";
      this.btnBuyNow.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
      this.btnBuyNow.Size = new System.Drawing.Size(103, 27);
      this.btnBuyNow.TabIndex = 179;
      this.btnBuyNow.Text = "&Buy Now";
      this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
      // 
      // imgButtons
      // 
      this.imgButtons.ImageSize = new System.Drawing.Size(32, 16);
      this.imgButtons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButtons.ImageStream")));
      this.imgButtons.Images.SetKeyName(0, "cart5.png");
      this.imgButtons.Images.SetKeyName(1, "add32_161.png");
      this.imgButtons.Images.SetKeyName(2, "remove32_162.png");
      this.imgButtons.Images.SetKeyName(3, "clear32_16.png");
      // 
      // btnRemove
      // 
      this.btnRemove.AllowFocus = false;
      this.btnRemove.Appearance.Options.UseTextOptions = true;
      this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnRemove.ImageIndex = 2;
      this.btnRemove.ImageList = this.imgButtons;
      this.btnRemove.Location = new System.Drawing.Point(677, 23);
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.Size = new System.Drawing.Size(103, 27);
      this.btnRemove.TabIndex = 173;
      this.btnRemove.Text = "&Remove   ";
      this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
      // 
      // btnClearList
      // 
      this.btnClearList.AllowFocus = false;
      this.btnClearList.Appearance.Options.UseTextOptions = true;
      this.btnClearList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.btnClearList.ImageIndex = 3;
      this.btnClearList.ImageList = this.imgButtons;
      this.btnClearList.Location = new System.Drawing.Point(787, 23);
      this.btnClearList.Name = "btnClearList";
      this.btnClearList.Size = new System.Drawing.Size(103, 27);
      this.btnClearList.TabIndex = 172;
      this.btnClearList.Text = "&Clear     ";
      this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
      // 
      // btnAddPDF
      // 
      this.btnAddPDF.AllowFocus = false;
      this.btnAddPDF.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
      this.btnAddPDF.Appearance.ForeColor = System.Drawing.Color.Black;
      this.btnAddPDF.Appearance.Options.UseForeColor = true;
      this.btnAddPDF.ImageIndex = 1;
      this.btnAddPDF.ImageList = this.imgButtons;
      this.btnAddPDF.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.btnAddPDF.Location = new System.Drawing.Point(567, 23);
      this.btnAddPDF.LookAndFeel.UseDefaultLookAndFeel = false;
      this.btnAddPDF.Name = "btnAddPDF";
      this.btnAddPDF.Size = new System.Drawing.Size(103, 27);
      this.btnAddPDF.TabIndex = 171;
      this.btnAddPDF.Text = "&Add PDF...";
      this.btnAddPDF.Click += new System.EventHandler(this.btnAddPDF_Click);
      // 
      // lstSourcePDF
      // 
      this.lstSourcePDF.AllowDrop = true;
      this.lstSourcePDF.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.clSourcePath,
            this.clPages,
            this.clSelected,
            this.clProgress,
            this.clDestPath,
            this.clPdfPwd,
            this.clnPage});
      this.lstSourcePDF.Controls.Add(this.barDockControlLeft);
      this.lstSourcePDF.Controls.Add(this.barDockControlRight);
      this.lstSourcePDF.Controls.Add(this.barDockControlBottom);
      this.lstSourcePDF.Controls.Add(this.barDockControlTop);
      this.lstSourcePDF.CustomizationFormBounds = new System.Drawing.Rectangle(757, 426, 216, 187);
      this.lstSourcePDF.DragNodesMode = DevExpress.XtraTreeList.TreeListDragNodesMode.Advanced;
      this.lstSourcePDF.Location = new System.Drawing.Point(25, 56);
      this.lstSourcePDF.LookAndFeel.UseDefaultLookAndFeel = false;
      this.lstSourcePDF.MenuManager = this.barManager1;
      this.lstSourcePDF.Name = "lstSourcePDF";
      this.lstSourcePDF.BeginUnboundLoad();
      this.lstSourcePDF.AppendNode(new object[] {
            "111",
            null,
            null,
            "1"}, -1);
      this.lstSourcePDF.AppendNode(new object[] {
            "222",
            "iiiiiii",
            null,
            "1"}, 0);
      this.lstSourcePDF.AppendNode(new object[] {
            "333",
            "iiiiiii"}, 1);
      this.lstSourcePDF.AppendNode(new object[] {
            "444",
            "iiiiiii",
            null,
            "2"}, -1);
      this.lstSourcePDF.AppendNode(new object[] {
            "555",
            null,
            null,
            null}, -1);
      this.lstSourcePDF.EndUnboundLoad();
      this.lstSourcePDF.OptionsBehavior.PopulateServiceColumns = true;
      this.lstSourcePDF.OptionsMenu.EnableColumnMenu = false;
      this.lstSourcePDF.OptionsMenu.EnableFooterMenu = false;
      this.lstSourcePDF.OptionsSelection.EnableAppearanceFocusedRow = false;
      this.lstSourcePDF.OptionsSelection.InvertSelection = true;
      this.lstSourcePDF.OptionsView.ShowFocusedFrame = false;
      this.lstSourcePDF.OptionsView.ShowIndicator = false;
      this.lstSourcePDF.OptionsView.ShowRoot = false;
      this.lstSourcePDF.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemComboBox1});
      this.lstSourcePDF.RowHeight = 20;
      this.lstSourcePDF.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.Default;
      this.lstSourcePDF.Size = new System.Drawing.Size(865, 253);
      this.lstSourcePDF.TabIndex = 170;
      this.lstSourcePDF.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Solid;
      this.lstSourcePDF.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.lstSourcePDF_NodeCellStyle);
      this.lstSourcePDF.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstSourcePDF_DragDrop);
      this.lstSourcePDF.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstSourcePDF_DragEnter);
      this.lstSourcePDF.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstSourcePDF_MouseDoubleClick);
      this.lstSourcePDF.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstSourcePDF_MouseUp);
      // 
      // clSourcePath
      // 
      this.clSourcePath.Caption = "Source File (Simply drag and drop files here)";
      this.clSourcePath.FieldName = "File Path";
      this.clSourcePath.MinWidth = 52;
      this.clSourcePath.Name = "clSourcePath";
      this.clSourcePath.OptionsColumn.AllowEdit = false;
      this.clSourcePath.Visible = true;
      this.clSourcePath.VisibleIndex = 0;
      this.clSourcePath.Width = 300;
      // 
      // clPages
      // 
      this.clPages.AppearanceCell.Options.UseTextOptions = true;
      this.clPages.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.clPages.AppearanceHeader.Options.UseTextOptions = true;
      this.clPages.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.clPages.Caption = "Total Pages ";
      this.clPages.FieldName = "Pages";
      this.clPages.Name = "clPages";
      this.clPages.OptionsColumn.AllowEdit = false;
      this.clPages.Visible = true;
      this.clPages.VisibleIndex = 1;
      this.clPages.Width = 60;
      // 
      // clSelected
      // 
      this.clSelected.Caption = "Selected Pages";
      this.clSelected.ColumnEdit = this.repositoryItemComboBox1;
      this.clSelected.FieldName = "Selected Pages";
      this.clSelected.Name = "clSelected";
      this.clSelected.OptionsColumn.AllowSort = false;
      this.clSelected.Visible = true;
      this.clSelected.VisibleIndex = 2;
      this.clSelected.Width = 120;
      // 
      // repositoryItemComboBox1
      // 
      this.repositoryItemComboBox1.AutoHeight = false;
      this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "All",
            "e.g:1,5-9,11,12-16"});
      this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
      // 
      // clProgress
      // 
      this.clProgress.AppearanceCell.Options.UseTextOptions = true;
      this.clProgress.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.clProgress.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.clProgress.Caption = "Conversion Progress";
      this.clProgress.ColumnEdit = this.repositoryItemImageComboBox1;
      this.clProgress.FieldName = "Conversion Progress";
      this.clProgress.Name = "clProgress";
      this.clProgress.OptionsColumn.AllowEdit = false;
      this.clProgress.OptionsColumn.AllowSort = false;
      this.clProgress.Visible = true;
      this.clProgress.VisibleIndex = 3;
      this.clProgress.Width = 150;
      // 
      // repositoryItemImageComboBox1
      // 
      this.repositoryItemImageComboBox1.AutoHeight = false;
      this.repositoryItemImageComboBox1.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
      this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "2", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, 7)});
      this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
      this.repositoryItemImageComboBox1.SmallImages = this.img16;
      // 
      // img16
      // 
      this.img16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("img16.ImageStream")));
      this.img16.Images.SetKeyName(0, "add16.png");
      this.img16.Images.SetKeyName(1, "remove16.png");
      this.img16.Images.SetKeyName(2, "arrow5.png");
      this.img16.Images.SetKeyName(3, "check2.png");
      this.img16.Images.SetKeyName(4, "clear2.png");
      this.img16.Images.SetKeyName(5, "folder.png");
      this.img16.Images.SetKeyName(6, "cart1.png");
      this.img16.Images.SetKeyName(7, "Error_16px_1.png");
      // 
      // clDestPath
      // 
      this.clDestPath.Caption = "treeListColumn1";
      this.clDestPath.FieldName = "treeListColumn1";
      this.clDestPath.Name = "clDestPath";
      // 
      // clPdfPwd
      // 
      this.clPdfPwd.Caption = "treeListColumn1";
      this.clPdfPwd.FieldName = "treeListColumn1";
      this.clPdfPwd.Name = "clPdfPwd";
      // 
      // clnPage
      // 
      this.clnPage.Caption = "treeListColumn1";
      this.clnPage.FieldName = "treeListColumn1";
      this.clnPage.Name = "clnPage";
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 253);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(865, 0);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 253);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 253);
      this.barDockControlBottom.Size = new System.Drawing.Size(865, 0);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Size = new System.Drawing.Size(865, 0);
      // 
      // barManager1
      // 
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Images = this.img16;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.pmAddFile,
            this.pmRemove,
            this.pmClearList,
            this.pmOpenSourceFolder,
            this.pmOpenSourcePDf,
            this.pmOpenOutputFolder,
            this.pmOpenConvertedFile,
            this.mmOnlineHelp,
            this.mmSuite,
            this.mmCheckforupdate,
            this.mmAbout,
            this.mmBuyNow,
            this.mmRegister});
      this.barManager1.MaxItemId = 15;
      // 
      // pmAddFile
      // 
      this.pmAddFile.Caption = "&Add PDF...";
      this.pmAddFile.Id = 1;
      this.pmAddFile.ImageIndex = 0;
      this.pmAddFile.Name = "pmAddFile";
      this.pmAddFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmAddFile_ItemClick);
      // 
      // pmRemove
      // 
      this.pmRemove.Caption = "&Remove";
      this.pmRemove.Id = 2;
      this.pmRemove.ImageIndex = 1;
      this.pmRemove.Name = "pmRemove";
      this.pmRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmRemove_ItemClick);
      // 
      // pmClearList
      // 
      this.pmClearList.Caption = "&Clear";
      this.pmClearList.Id = 3;
      this.pmClearList.ImageIndex = 4;
      this.pmClearList.Name = "pmClearList";
      this.pmClearList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmClearList_ItemClick);
      // 
      // pmOpenSourceFolder
      // 
      this.pmOpenSourceFolder.Caption = "Open Source Folder";
      this.pmOpenSourceFolder.Id = 5;
      this.pmOpenSourceFolder.ImageIndex = 5;
      this.pmOpenSourceFolder.Name = "pmOpenSourceFolder";
      this.pmOpenSourceFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmOpenSourceFolder_ItemClick);
      // 
      // pmOpenSourcePDf
      // 
      this.pmOpenSourcePDf.Caption = "Open Source PDF";
      this.pmOpenSourcePDf.Id = 6;
      this.pmOpenSourcePDf.Name = "pmOpenSourcePDf";
      this.pmOpenSourcePDf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmOpenSourcePDf_ItemClick);
      // 
      // pmOpenOutputFolder
      // 
      this.pmOpenOutputFolder.Caption = "Open Output Folder";
      this.pmOpenOutputFolder.Id = 7;
      this.pmOpenOutputFolder.ImageIndex = 5;
      this.pmOpenOutputFolder.Name = "pmOpenOutputFolder";
      this.pmOpenOutputFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmOpenOutputFolder_ItemClick);
      // 
      // pmOpenConvertedFile
      // 
      this.pmOpenConvertedFile.Caption = "Open Converted File";
      this.pmOpenConvertedFile.Id = 8;
      this.pmOpenConvertedFile.Name = "pmOpenConvertedFile";
      this.pmOpenConvertedFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmOpenConvertedFile_ItemClick);
      // 
      // mmOnlineHelp
      // 
      this.mmOnlineHelp.Caption = "Online Help";
      this.mmOnlineHelp.Id = 9;
      this.mmOnlineHelp.Name = "mmOnlineHelp";
      this.mmOnlineHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmOnlineHelp_ItemClick);
      // 
      // mmSuite
      // 
      this.mmSuite.Caption = "FENREBEX PDF CONVERTER Suite";
      this.mmSuite.Id = 10;
      this.mmSuite.Name = "mmSuite";
      this.mmSuite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmSuite_ItemClick);
      // 
      // mmCheckforupdate
      // 
      this.mmCheckforupdate.Caption = "Check for Updates...";
      this.mmCheckforupdate.Id = 11;
      this.mmCheckforupdate.Name = "mmCheckforupdate";
      this.mmCheckforupdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmCheckforupdate_ItemClick);
      // 
      // mmAbout
      // 
      this.mmAbout.Caption = "About";
      this.mmAbout.Id = 12;
      this.mmAbout.Name = "mmAbout";
      this.mmAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmAbout_ItemClick);
      // 
      // mmBuyNow
      // 
      this.mmBuyNow.Caption = "Buy Now";
      this.mmBuyNow.Id = 13;
      this.mmBuyNow.ImageIndex = 6;
      this.mmBuyNow.Name = "mmBuyNow";
      this.mmBuyNow.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.mmBuyNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmBuyNow_ItemClick);
      // 
      // mmRegister
      // 
      this.mmRegister.Caption = "Register...";
      this.mmRegister.Id = 14;
      this.mmRegister.Name = "mmRegister";
      this.mmRegister.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.mmRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmRegister_ItemClick);
      // 
      // lbTrialLimit
      // 
      this.lbTrialLimit.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
      this.lbTrialLimit.AutoSize = true;
      this.lbTrialLimit.BackColor = System.Drawing.Color.Transparent;
      this.lbTrialLimit.BorderColor = System.Drawing.Color.White;
      this.lbTrialLimit.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.lbTrialLimit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lbTrialLimit.ForeColor = System.Drawing.Color.OrangeRed;
      this.lbTrialLimit.Location = new System.Drawing.Point(25, 487);
      this.lbTrialLimit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lbTrialLimit.Name = "lbTrialLimit";
      this.lbTrialLimit.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
      this.lbTrialLimit.Size = new System.Drawing.Size(394, 14);
      this.lbTrialLimit.TabIndex = 184;
      this.lbTrialLimit.Text = "Trial version limit: Only can convert the first 3 pages for each PDF file.";
      this.lbTrialLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbAddFileToList
      // 
      this.lbAddFileToList.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
      this.lbAddFileToList.AutoSize = true;
      this.lbAddFileToList.BackColor = System.Drawing.Color.Transparent;
      this.lbAddFileToList.BorderColor = System.Drawing.Color.White;
      this.lbAddFileToList.Font = new System.Drawing.Font("Tahoma", 10F);
      this.lbAddFileToList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(170)))), ((int)(((byte)(11)))));
      this.lbAddFileToList.Location = new System.Drawing.Point(25, 24);
      this.lbAddFileToList.Name = "lbAddFileToList";
      this.lbAddFileToList.Size = new System.Drawing.Size(108, 17);
      this.lbAddFileToList.TabIndex = 146;
      this.lbAddFileToList.Text = "Source PDF Files";
      // 
      // btnConvert
      // 
      this.btnConvert.BackColor = System.Drawing.Color.Transparent;
      this.btnConvert.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.btnConvert.DownBack = ((System.Drawing.Image)(resources.GetObject("btnConvert.DownBack")));
      this.btnConvert.DrawType = CCWin.SkinControl.DrawStyle.Img;
      this.btnConvert.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnConvert.Font = new System.Drawing.Font("Segoe UI Symbol", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnConvert.Location = new System.Drawing.Point(660, 391);
      this.btnConvert.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnConvert.MouseBack")));
      this.btnConvert.Name = "btnConvert";
      this.btnConvert.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnConvert.NormlBack")));
      this.btnConvert.Size = new System.Drawing.Size(215, 86);
      this.btnConvert.TabIndex = 174;
      this.btnConvert.Text = "Convert &Now";
      this.btnConvert.UseVisualStyleBackColor = false;
      this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
      // 
      // btnStop
      // 
      this.btnStop.BackColor = System.Drawing.Color.Transparent;
      this.btnStop.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.btnStop.DownBack = ((System.Drawing.Image)(resources.GetObject("btnStop.DownBack")));
      this.btnStop.DrawType = CCWin.SkinControl.DrawStyle.Img;
      this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnStop.Font = new System.Drawing.Font("Segoe UI Symbol", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnStop.Location = new System.Drawing.Point(660, 391);
      this.btnStop.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnStop.MouseBack")));
      this.btnStop.Name = "btnStop";
      this.btnStop.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnStop.NormlBack")));
      this.btnStop.Size = new System.Drawing.Size(215, 86);
      this.btnStop.TabIndex = 178;
      this.btnStop.Text = "Cancel";
      this.btnStop.UseVisualStyleBackColor = false;
      this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
      // 
      // gbOutOptions
      // 
      this.gbOutOptions.Controls.Add(this.cbbHeight);
      this.gbOutOptions.Controls.Add(this.label7);
      this.gbOutOptions.Controls.Add(this.cbbWidth);
      this.gbOutOptions.Controls.Add(this.label6);
      this.gbOutOptions.Controls.Add(this.cbbColor);
      this.gbOutOptions.Controls.Add(this.label5);
      this.gbOutOptions.Controls.Add(this.cbbRotate);
      this.gbOutOptions.Controls.Add(this.label4);
      this.gbOutOptions.Controls.Add(this.cbbResolution);
      this.gbOutOptions.Controls.Add(this.label3);
      this.gbOutOptions.Controls.Add(this.panel2);
      this.gbOutOptions.Controls.Add(this.label2);
      this.gbOutOptions.Controls.Add(this.label1);
      this.gbOutOptions.Controls.Add(this.edtPath);
      this.gbOutOptions.Controls.Add(this.rbCustomsizePath);
      this.gbOutOptions.Controls.Add(this.rbSourceFilePath);
      this.gbOutOptions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.gbOutOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(170)))), ((int)(((byte)(11)))));
      this.gbOutOptions.Location = new System.Drawing.Point(25, 315);
      this.gbOutOptions.Name = "gbOutOptions";
      this.gbOutOptions.Size = new System.Drawing.Size(605, 165);
      this.gbOutOptions.TabIndex = 175;
      this.gbOutOptions.TabStop = false;
      this.gbOutOptions.Text = "Options";
      this.gbOutOptions.Enter += new System.EventHandler(this.gbOutOptions_Enter);
      // 
      // cbbHeight
      // 
      this.cbbHeight.EditValue = "Default ";
      this.cbbHeight.Location = new System.Drawing.Point(432, 63);
      this.cbbHeight.MenuManager = this.barManager1;
      this.cbbHeight.Name = "cbbHeight";
      this.cbbHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbbHeight.Properties.Items.AddRange(new object[] {
            "Default",
            "Auto",
            "Customsize"});
      this.cbbHeight.Size = new System.Drawing.Size(100, 21);
      this.cbbHeight.TabIndex = 18;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.label7.Location = new System.Drawing.Point(381, 66);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(47, 14);
      this.label7.TabIndex = 17;
      this.label7.Text = "Height:";
      // 
      // cbbWidth
      // 
      this.cbbWidth.EditValue = "Default ";
      this.cbbWidth.Location = new System.Drawing.Point(265, 63);
      this.cbbWidth.MenuManager = this.barManager1;
      this.cbbWidth.Name = "cbbWidth";
      this.cbbWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbbWidth.Properties.Items.AddRange(new object[] {
            "Default",
            "Auto",
            "Customsize"});
      this.cbbWidth.Size = new System.Drawing.Size(100, 21);
      this.cbbWidth.TabIndex = 16;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.label6.Location = new System.Drawing.Point(217, 66);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(44, 14);
      this.label6.TabIndex = 15;
      this.label6.Text = "Width:";
      // 
      // cbbColor
      // 
      this.cbbColor.EditValue = "True Colors";
      this.cbbColor.Location = new System.Drawing.Point(432, 97);
      this.cbbColor.MenuManager = this.barManager1;
      this.cbbColor.Name = "cbbColor";
      this.cbbColor.Properties.AllowFocused = false;
      this.cbbColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbbColor.Properties.Items.AddRange(new object[] {
            "True Colors",
            "Black & White"});
      this.cbbColor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cbbColor.Size = new System.Drawing.Size(100, 21);
      this.cbbColor.TabIndex = 14;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.label5.Location = new System.Drawing.Point(390, 100);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(38, 14);
      this.label5.TabIndex = 13;
      this.label5.Text = "Color:";
      // 
      // cbbRotate
      // 
      this.cbbRotate.EditValue = "Don\'t Rotate ";
      this.cbbRotate.Location = new System.Drawing.Point(106, 97);
      this.cbbRotate.MenuManager = this.barManager1;
      this.cbbRotate.Name = "cbbRotate";
      this.cbbRotate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbbRotate.Properties.Items.AddRange(new object[] {
            "Don\'t Rotate",
            "Rotate 90º (clockwise)",
            "Rotate 90º (counter-clockwise)",
            "Flip Hpeizontal",
            "Flip Vertical",
            "Arbitrary Angle (-360º~360º)"});
      this.cbbRotate.Size = new System.Drawing.Size(259, 21);
      this.cbbRotate.TabIndex = 12;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.label4.Location = new System.Drawing.Point(52, 100);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(48, 14);
      this.label4.TabIndex = 11;
      this.label4.Text = "Rotate:";
      // 
      // cbbResolution
      // 
      this.cbbResolution.EditValue = "300";
      this.cbbResolution.Location = new System.Drawing.Point(106, 63);
      this.cbbResolution.MenuManager = this.barManager1;
      this.cbbResolution.Name = "cbbResolution";
      this.cbbResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbbResolution.Properties.Items.AddRange(new object[] {
            "300",
            "96",
            "72"});
      this.cbbResolution.Size = new System.Drawing.Size(100, 21);
      this.cbbResolution.TabIndex = 10;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.label3.Location = new System.Drawing.Point(33, 66);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(67, 14);
      this.label3.TabIndex = 9;
      this.label3.Text = "Resolution:";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.rbWMF);
      this.panel2.Controls.Add(this.rbEMF);
      this.panel2.Controls.Add(this.rbTIF);
      this.panel2.Controls.Add(this.rbGIF);
      this.panel2.Controls.Add(this.rbBMP);
      this.panel2.Location = new System.Drawing.Point(103, 25);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(496, 26);
      this.panel2.TabIndex = 8;
      // 
      // rbWMF
      // 
      this.rbWMF.AutoSize = true;
      this.rbWMF.BackColor = System.Drawing.Color.Transparent;
      this.rbWMF.CausesValidation = false;
      this.rbWMF.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.rbWMF.DefaultRadioButtonWidth = 13;
      this.rbWMF.DownBack = null;
      this.rbWMF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbWMF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.rbWMF.LightEffect = false;
      this.rbWMF.Location = new System.Drawing.Point(376, 4);
      this.rbWMF.MouseBack = null;
      this.rbWMF.Name = "rbWMF";
      this.rbWMF.NormlBack = null;
      this.rbWMF.SelectedDownBack = null;
      this.rbWMF.SelectedMouseBack = null;
      this.rbWMF.SelectedNormlBack = null;
      this.rbWMF.Size = new System.Drawing.Size(52, 18);
      this.rbWMF.TabIndex = 14;
      this.rbWMF.Text = "WMF";
      this.rbWMF.UseVisualStyleBackColor = false;
      // 
      // rbEMF
      // 
      this.rbEMF.AutoSize = true;
      this.rbEMF.BackColor = System.Drawing.Color.Transparent;
      this.rbEMF.CausesValidation = false;
      this.rbEMF.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.rbEMF.DefaultRadioButtonWidth = 13;
      this.rbEMF.DownBack = null;
      this.rbEMF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbEMF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.rbEMF.LightEffect = false;
      this.rbEMF.Location = new System.Drawing.Point(281, 4);
      this.rbEMF.MouseBack = null;
      this.rbEMF.Name = "rbEMF";
      this.rbEMF.NormlBack = null;
      this.rbEMF.SelectedDownBack = null;
      this.rbEMF.SelectedMouseBack = null;
      this.rbEMF.SelectedNormlBack = null;
      this.rbEMF.Size = new System.Drawing.Size(47, 18);
      this.rbEMF.TabIndex = 13;
      this.rbEMF.Text = "EMF";
      this.rbEMF.UseVisualStyleBackColor = false;
      // 
      // rbTIF
      // 
      this.rbTIF.AutoSize = true;
      this.rbTIF.BackColor = System.Drawing.Color.Transparent;
      this.rbTIF.CausesValidation = false;
      this.rbTIF.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.rbTIF.DefaultRadioButtonWidth = 13;
      this.rbTIF.DownBack = null;
      this.rbTIF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbTIF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.rbTIF.LightEffect = false;
      this.rbTIF.Location = new System.Drawing.Point(190, 4);
      this.rbTIF.MouseBack = null;
      this.rbTIF.Name = "rbTIF";
      this.rbTIF.NormlBack = null;
      this.rbTIF.SelectedDownBack = null;
      this.rbTIF.SelectedMouseBack = null;
      this.rbTIF.SelectedNormlBack = null;
      this.rbTIF.Size = new System.Drawing.Size(43, 18);
      this.rbTIF.TabIndex = 10;
      this.rbTIF.Text = "TIF";
      this.rbTIF.UseVisualStyleBackColor = false;
      // 
      // rbGIF
      // 
      this.rbGIF.AutoSize = true;
      this.rbGIF.BackColor = System.Drawing.Color.Transparent;
      this.rbGIF.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.rbGIF.DefaultRadioButtonWidth = 13;
      this.rbGIF.DownBack = null;
      this.rbGIF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbGIF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.rbGIF.LightEffect = false;
      this.rbGIF.Location = new System.Drawing.Point(99, 4);
      this.rbGIF.MouseBack = null;
      this.rbGIF.Name = "rbGIF";
      this.rbGIF.NormlBack = null;
      this.rbGIF.SelectedDownBack = null;
      this.rbGIF.SelectedMouseBack = null;
      this.rbGIF.SelectedNormlBack = null;
      this.rbGIF.Size = new System.Drawing.Size(43, 18);
      this.rbGIF.TabIndex = 9;
      this.rbGIF.Text = "GIF";
      this.rbGIF.UseVisualStyleBackColor = false;
      // 
      // rbBMP
      // 
      this.rbBMP.AutoSize = true;
      this.rbBMP.BackColor = System.Drawing.Color.Transparent;
      this.rbBMP.CausesValidation = false;
      this.rbBMP.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.rbBMP.DefaultRadioButtonWidth = 13;
      this.rbBMP.DownBack = null;
      this.rbBMP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbBMP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.rbBMP.LightEffect = false;
      this.rbBMP.Location = new System.Drawing.Point(3, 4);
      this.rbBMP.MouseBack = null;
      this.rbBMP.Name = "rbBMP";
      this.rbBMP.NormlBack = null;
      this.rbBMP.SelectedDownBack = null;
      this.rbBMP.SelectedMouseBack = null;
      this.rbBMP.SelectedNormlBack = null;
      this.rbBMP.Size = new System.Drawing.Size(48, 18);
      this.rbBMP.TabIndex = 15;
      this.rbBMP.Text = "BMP";
      this.rbBMP.UseVisualStyleBackColor = false;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.label2.Location = new System.Drawing.Point(20, 132);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(80, 14);
      this.label2.TabIndex = 7;
      this.label2.Text = "Output Path:";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.label1.Location = new System.Drawing.Point(7, 32);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(93, 14);
      this.label1.TabIndex = 6;
      this.label1.Text = "Output Format:";
      // 
      // edtPath
      // 
      this.edtPath.Location = new System.Drawing.Point(293, 129);
      this.edtPath.Name = "edtPath";
      this.edtPath.Properties.Appearance.BorderColor = System.Drawing.Color.Gray;
      this.edtPath.Properties.Appearance.Options.UseBorderColor = true;
      this.edtPath.Properties.AutoHeight = false;
      toolTipItem1.Text = "Open files";
      superToolTip1.Items.Add(toolTipItem1);
      this.edtPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "&Open", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("edtPath.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip1, true)});
      this.edtPath.Size = new System.Drawing.Size(299, 21);
      this.edtPath.TabIndex = 2;
      this.edtPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPath_ButtonClick);
      // 
      // rbCustomsizePath
      // 
      this.rbCustomsizePath.BackColor = System.Drawing.Color.Transparent;
      this.rbCustomsizePath.CausesValidation = false;
      this.rbCustomsizePath.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.rbCustomsizePath.DefaultRadioButtonWidth = 13;
      this.rbCustomsizePath.DownBack = null;
      this.rbCustomsizePath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbCustomsizePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.rbCustomsizePath.LightEffect = false;
      this.rbCustomsizePath.Location = new System.Drawing.Point(208, 130);
      this.rbCustomsizePath.MouseBack = null;
      this.rbCustomsizePath.Name = "rbCustomsizePath";
      this.rbCustomsizePath.NormlBack = null;
      this.rbCustomsizePath.SelectedDownBack = null;
      this.rbCustomsizePath.SelectedMouseBack = null;
      this.rbCustomsizePath.SelectedNormlBack = null;
      this.rbCustomsizePath.Size = new System.Drawing.Size(82, 18);
      this.rbCustomsizePath.TabIndex = 1;
      this.rbCustomsizePath.Text = "Customsize";
      this.rbCustomsizePath.UseVisualStyleBackColor = false;
      this.rbCustomsizePath.CheckedChanged += new System.EventHandler(this.rbCustomsizePath_CheckedChanged);
      // 
      // rbSourceFilePath
      // 
      this.rbSourceFilePath.AutoSize = true;
      this.rbSourceFilePath.BackColor = System.Drawing.Color.Transparent;
      this.rbSourceFilePath.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.rbSourceFilePath.DefaultRadioButtonWidth = 13;
      this.rbSourceFilePath.DownBack = null;
      this.rbSourceFilePath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbSourceFilePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.rbSourceFilePath.LightEffect = false;
      this.rbSourceFilePath.Location = new System.Drawing.Point(106, 130);
      this.rbSourceFilePath.MouseBack = null;
      this.rbSourceFilePath.Name = "rbSourceFilePath";
      this.rbSourceFilePath.NormlBack = null;
      this.rbSourceFilePath.SelectedDownBack = null;
      this.rbSourceFilePath.SelectedMouseBack = null;
      this.rbSourceFilePath.SelectedNormlBack = null;
      this.rbSourceFilePath.Size = new System.Drawing.Size(92, 18);
      this.rbSourceFilePath.TabIndex = 0;
      this.rbSourceFilePath.Text = "Source path";
      this.rbSourceFilePath.UseVisualStyleBackColor = false;
      this.rbSourceFilePath.CheckedChanged += new System.EventHandler(this.rbSourceFilePath_CheckedChanged);
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      this.openFileDialog1.Multiselect = true;
      // 
      // pmFileList
      // 
      this.pmFileList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pmAddFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.pmRemove),
            new DevExpress.XtraBars.LinkPersistInfo(this.pmClearList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pmOpenSourcePDf, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pmOpenSourceFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.pmOpenConvertedFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pmOpenOutputFolder)});
      this.pmFileList.Manager = this.barManager1;
      this.pmFileList.Name = "pmFileList";
      this.pmFileList.ShowCaption = true;
      // 
      // pmMainMenu
      // 
      this.pmMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmOnlineHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmSuite),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmBuyNow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmRegister),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmCheckforupdate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmAbout)});
      this.pmMainMenu.Manager = this.barManager1;
      this.pmMainMenu.Name = "pmMainMenu";
      // 
      // frmMain
      // 
      this.AllowDrop = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Back = global::GALDENOR.Properties.Resources.Back;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(165)))), ((int)(((byte)(59)))));
      this.BackShade = false;
      this.CanResize = false;
      this.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.CaptionHeight = 22;
      this.ClientSize = new System.Drawing.Size(918, 548);
      this.CloseBoxSize = new System.Drawing.Size(27, 22);
      this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
      this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
      this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
      this.Controls.Add(this.panel1);
      this.EffectBack = System.Drawing.Color.Black;
      this.EffectCaption = CCWin.TitleType.EffectTitle;
      this.EffectWidth = 0;
      this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.ForeColor = System.Drawing.Color.Black;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.MaxDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxDownBack")));
      this.MaximizeBox = false;
      this.MaxMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxMouseBack")));
      this.MaxNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxNormlBack")));
      this.MaxSize = new System.Drawing.Size(27, 22);
      this.MiniDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniDownBack")));
      this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
      this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
      this.MiniSize = new System.Drawing.Size(27, 22);
      this.Name = "frmMain";
      this.Radius = 1;
      this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
      this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
      this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
      this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
      this.Shadow = false;
      this.ShowBorder = false;
      this.ShowDrawIcon = false;
      this.SkinOpacity = 0.99;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      sysMainMenu.Bounds = new System.Drawing.Rectangle(831, 0, 27, 22);
      sysMainMenu.BoxState = CCWin.ControlBoxState.Normal;
      sysMainMenu.Location = new System.Drawing.Point(831, 0);
      sysMainMenu.Name = "sysMainMenu";
      sysMainMenu.OwnerForm = this;
      sysMainMenu.Size = new System.Drawing.Size(27, 22);
      sysMainMenu.SysButtonDown = ((System.Drawing.Image)(resources.GetObject("cmSysButton1.SysButtonDown")));
      sysMainMenu.SysButtonMouse = ((System.Drawing.Image)(resources.GetObject("cmSysButton1.SysButtonMouse")));
      sysMainMenu.SysButtonNorml = ((System.Drawing.Image)(resources.GetObject("cmSysButton1.SysButtonNorml")));
      sysMainMenu.ToolTip = "Main Menu";
      sysWriteReview.Bounds = new System.Drawing.Rectangle(804, 0, 27, 22);
      sysWriteReview.BoxState = CCWin.ControlBoxState.Normal;
      sysWriteReview.Location = new System.Drawing.Point(804, 0);
      sysWriteReview.Name = "sysWriteReview";
      sysWriteReview.OwnerForm = this;
      sysWriteReview.Size = new System.Drawing.Size(27, 22);
      sysWriteReview.SysButtonDown = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonDown")));
      sysWriteReview.SysButtonMouse = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonMouse")));
      sysWriteReview.SysButtonNorml = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonNorml")));
      sysWriteReview.ToolTip = "Write review to get FREE License";
      sysWriteReview.Visibale = false;
      this.SysButtonItems.AddRange(new CCWin.CmSysButton[] {
            sysMainMenu,
            sysWriteReview});
      this.Text = "PDF Convert To DOC";
      this.TitleColor = System.Drawing.Color.White;
      this.TitleOffset = new System.Drawing.Point(3, 3);
      this.SysBottomClick += new CCWin.CCSkinMain.SysBottomEventHandler(this.frmMain_SysBottomClick);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
      this.Load += new System.EventHandler(this.frmMain_Load);
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgButtons)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstSourcePDF)).EndInit();
      this.lstSourcePDF.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.img16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      this.gbOutOptions.ResumeLayout(false);
      this.gbOutOptions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbbHeight.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbbWidth.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbbColor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbbRotate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbbResolution.Properties)).EndInit();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edtPath.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pmFileList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pmMainMenu)).EndInit();
      this.ResumeLayout(false);

		}
		#endregion
    }
}
