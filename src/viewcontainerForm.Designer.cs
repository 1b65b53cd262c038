namespace Styx.AS.Client.Test
{
	partial class viewcontainerForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tvDocument = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// tvDocument
			// 
			this.tvDocument.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvDocument.Name = "tvDocument";
			this.tvDocument.TabIndex = 0;
			// 
			// viewcontainerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(519, 519);
			this.Controls.Add(this.tvDocument);
			this.Name = "viewcontainerForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Просмотр документа";
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TreeView tvDocument;
	}
}
