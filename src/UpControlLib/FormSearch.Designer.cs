namespace UpControlLib
{
	public partial class FormSearch
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelPattern;
		private System.Windows.Forms.TextBox txPattern;
		private System.Windows.Forms.Button pbFindNext;
		private System.Windows.Forms.Label labelResult;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelPattern = new System.Windows.Forms.Label();
			this.txPattern = new System.Windows.Forms.TextBox();
			this.pbFindNext = new System.Windows.Forms.Button();
			this.labelResult = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelPattern
			// 
			this.labelPattern.AutoSize = true;
			this.labelPattern.Location = new System.Drawing.Point(8, 12);
			this.labelPattern.Name = "labelPattern";
			this.labelPattern.Text = "Suchen nach:";
			// 
			// txPattern
			// 
			this.txPattern.Location = new System.Drawing.Point(90, 9);
			this.txPattern.Name = "txPattern";
			this.txPattern.Size = new System.Drawing.Size(180, 20);
			this.txPattern.TabIndex = 0;
			// 
			// pbFindNext
			// 
			this.pbFindNext.Location = new System.Drawing.Point(280, 7);
			this.pbFindNext.Name = "pbFindNext";
			this.pbFindNext.Size = new System.Drawing.Size(100, 24);
			this.pbFindNext.TabIndex = 1;
			this.pbFindNext.Text = "Weitersuchen";
			this.pbFindNext.Click += new System.EventHandler(this.pbFindNext_Click);
			// 
			// labelResult
			// 
			this.labelResult.AutoSize = true;
			this.labelResult.Location = new System.Drawing.Point(8, 40);
			this.labelResult.Name = "labelResult";
			// 
			// FormSearch
			// 
			this.AcceptButton = this.pbFindNext;
			this.ClientSize = new System.Drawing.Size(390, 62);
			this.Controls.Add(this.labelPattern);
			this.Controls.Add(this.txPattern);
			this.Controls.Add(this.pbFindNext);
			this.Controls.Add(this.labelResult);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormSearch";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Suchen";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
