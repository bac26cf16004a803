/*
 * Shows a fixed about dialog whose caption and product line come from the shared application
 * object. OK, Enter and Escape all close it.
 */
using System.Windows.Forms;

using uMyTool;

namespace RALSATIA
{
	/// <summary>The product's name and version, its copyright line and its site.</summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbProduct;
		private System.Windows.Forms.Label lbCopyright;
		private System.Windows.Forms.Button btnOK;

		public frmAbout()
		{
			InitializeComponent();
			this.Text = "About " + myTool.EasyAppSoft.ProductName;
			// FormatAppTitle adds the major and minor version and, while IsTrial returns true, a
			// trial marker.
			lbProduct.Text = myTool.EasyAppSoft.FormatAppTitle();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
      this.lbProduct = new System.Windows.Forms.Label();
      this.lbCopyright = new System.Windows.Forms.Label();
      this.btnOK = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lbProduct
      // 
      this.lbProduct.AutoSize = true;
      this.lbProduct.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.lbProduct.Location = new System.Drawing.Point(12, 15);
      this.lbProduct.Name = "lbProduct";
      // 
      // lbCopyright
      // 
      this.lbCopyright.AutoSize = true;
      this.lbCopyright.Location = new System.Drawing.Point(12, 45);
      this.lbCopyright.Name = "lbCopyright";
      this.lbCopyright.Text = "Copyright ©2016 BridaTra. All rights reserved.\nhttp://www.product-site.example";
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(377, 90);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 25);
      this.btnOK.TabIndex = 0;
      this.btnOK.Text = "&OK";
      // 
      // frmAbout
      // 
      this.AcceptButton = this.btnOK;
      this.CancelButton = this.btnOK;
      this.ClientSize = new System.Drawing.Size(464, 127);
      this.Controls.Add(this.lbProduct);
      this.Controls.Add(this.lbCopyright);
      this.Controls.Add(this.btnOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmAbout";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.ResumeLayout(false);
      this.PerformLayout();
		}
		#endregion
	}
}
