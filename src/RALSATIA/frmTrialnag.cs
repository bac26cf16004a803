/*
 * Shows the trial limits, with two actions. Buy Now opens the purchase page, and Register only
 * warns.
 */
using System;
using System.Windows.Forms;

using uMyTool;

namespace RALSATIA
{
	/// <summary>
	/// Tells that this copy is a trial and what that limits, with Buy Now and a registration code box.
	/// This build accepts no code: every one is refused and nothing is stored.
	/// </summary>
	public class frmTrialnag : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbTrial;
		private System.Windows.Forms.Label lbCode;
		private System.Windows.Forms.TextBox edtCode;
		private System.Windows.Forms.Button btnRegister;
		private System.Windows.Forms.Button btnBuyNow;

		public frmTrialnag()
		{
			InitializeComponent();
			// The dialog sets no CancelButton, so Escape does not close it. Enter presses
			// Register.
			this.Text = myTool.EasyAppSoft.ProductName + " - Trial Version";
		}

		private void btnBuyNow_Click(object sender, EventArgs e)
		{
			// This opens the product site's buy page through the platform's opener, which is
			// xdg-open outside Windows.
			myTool.EasyAppSoft.OpenPageURL_BuyNow();
		}

		private void btnRegister_Click(object sender, EventArgs e)
		{
			// edtCode.Text is never read, and the dialog stays open after the warning.
			myTool.EasyAppSoft.myMsgBox("The registration code is not valid.", MessageBoxIcon.Warning, MessageBoxButtons.OK, this.Text);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
      this.lbTrial = new System.Windows.Forms.Label();
      this.lbCode = new System.Windows.Forms.Label();
      this.edtCode = new System.Windows.Forms.TextBox();
      this.btnRegister = new System.Windows.Forms.Button();
      this.btnBuyNow = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lbTrial
      // 
      this.lbTrial.Location = new System.Drawing.Point(12, 12);
      this.lbTrial.Name = "lbTrial";
      this.lbTrial.Size = new System.Drawing.Size(380, 48);
      this.lbTrial.Text = "This copy is a trial version. It converts only the first 3 pages of each PDF file, and every image carries an evaluation mark.";
      // 
      // lbCode
      // 
      this.lbCode.AutoSize = true;
      this.lbCode.Location = new System.Drawing.Point(12, 72);
      this.lbCode.Name = "lbCode";
      this.lbCode.Text = "Registration code:";
      // 
      // edtCode
      // 
      this.edtCode.Location = new System.Drawing.Point(15, 92);
      this.edtCode.Name = "edtCode";
      this.edtCode.Size = new System.Drawing.Size(377, 21);
      this.edtCode.TabIndex = 0;
      // 
      // btnRegister
      // 
      this.btnRegister.Location = new System.Drawing.Point(236, 127);
      this.btnRegister.Name = "btnRegister";
      this.btnRegister.Size = new System.Drawing.Size(75, 25);
      this.btnRegister.TabIndex = 1;
      this.btnRegister.Text = "&Register";
      this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
      // 
      // btnBuyNow
      // 
      this.btnBuyNow.Location = new System.Drawing.Point(317, 127);
      this.btnBuyNow.Name = "btnBuyNow";
      this.btnBuyNow.Size = new System.Drawing.Size(75, 25);
      this.btnBuyNow.TabIndex = 2;
      this.btnBuyNow.Text = "&Buy Now";
      this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
      // 
      // frmTrialnag
      // 
      this.AcceptButton = this.btnRegister;
      this.ClientSize = new System.Drawing.Size(404, 164);
      this.Controls.Add(this.lbTrial);
      this.Controls.Add(this.lbCode);
      this.Controls.Add(this.edtCode);
      this.Controls.Add(this.btnRegister);
      this.Controls.Add(this.btnBuyNow);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmTrialnag";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.ResumeLayout(false);
      this.PerformLayout();
		}
		#endregion
	}
}
