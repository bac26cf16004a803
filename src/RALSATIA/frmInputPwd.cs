/*
 * Opening the document is the whole password check: any exception counts as a wrong password. The
 * result goes back through Tag rather than DialogResult.
 */
using System;
using System.Windows.Forms;

using uMyTool;

namespace RALSATIA
{
	/// <summary>
	/// Asks for the password of a protected PDF. The caller sets PdfPath and Tag = "tocheck"; OK sets
	/// Tag to "checkdone" only once the typed password opens PdfPath. Cancel leaves Tag as it was.
	/// </summary>
	public class frmInputPwd : System.Windows.Forms.Form
	{
		public string PdfPath = "";

		private System.Windows.Forms.Label lbPassword;
		private System.Windows.Forms.TextBox edtPassword;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public frmInputPwd()
		{
			InitializeComponent();
		}

		public string GetPassword()
		{
			// This returns the text as typed, whether or not it opened the file.
			return edtPassword.Text;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// An empty or wrong password fails to open the file, as any load error does.
				new Aspose.Pdf.Document(PdfPath, edtPassword.Text).Dispose();
			}
			catch (Exception)
			{
				myTool.EasyAppSoft.myMsgBox("The password is not correct. Please try again.", MessageBoxIcon.Warning, MessageBoxButtons.OK, this.Text);
				// Selecting the text lets the next attempt replace it. Returning keeps the dialog
				// open.
				edtPassword.SelectAll();
				edtPassword.Focus();
				return;
			}
			// btnOK sets no DialogResult, so this is OK's only path that closes the form. Cancel
			// closes it with DialogResult.Cancel.
			this.Tag = "checkdone";
			this.Close();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
      this.lbPassword = new System.Windows.Forms.Label();
      this.edtPassword = new System.Windows.Forms.TextBox();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lbPassword
      // 
      this.lbPassword.AutoSize = true;
      this.lbPassword.Location = new System.Drawing.Point(12, 15);
      this.lbPassword.Name = "lbPassword";
      this.lbPassword.Text = "This PDF file is protected. Please enter its password:";
      // 
      // edtPassword
      // 
      this.edtPassword.Location = new System.Drawing.Point(15, 40);
      this.edtPassword.Name = "edtPassword";
      this.edtPassword.Size = new System.Drawing.Size(320, 21);
      this.edtPassword.TabIndex = 0;
      this.edtPassword.UseSystemPasswordChar = true;
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(179, 75);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 25);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "&OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(260, 75);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 25);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "&Cancel";
      // 
      // frmInputPwd
      // 
      this.AcceptButton = this.btnOK;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(350, 112);
      this.Controls.Add(this.lbPassword);
      this.Controls.Add(this.edtPassword);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmInputPwd";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Need Password";
      this.ResumeLayout(false);
      this.PerformLayout();
		}
		#endregion
	}
}
