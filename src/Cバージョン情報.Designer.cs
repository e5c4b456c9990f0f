namespace 音量メモリ
{
	partial class Cバージョン情報
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose ( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent ()
		{
			L_Name = new System.Windows.Forms.Label();
			L_Version = new System.Windows.Forms.Label();
			B_OK = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// L_Name
			// 
			L_Name.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Bold);
			L_Name.Location = new System.Drawing.Point(12, 9);
			L_Name.Name = "L_Name";
			L_Name.Size = new System.Drawing.Size(216, 28);
			L_Name.TabIndex = 0;
			L_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// L_Version
			// 
			L_Version.Location = new System.Drawing.Point(12, 41);
			L_Version.Name = "L_Version";
			L_Version.Size = new System.Drawing.Size(216, 20);
			L_Version.TabIndex = 1;
			L_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// B_OK
			// 
			B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			B_OK.Location = new System.Drawing.Point(82, 70);
			B_OK.Name = "B_OK";
			B_OK.Size = new System.Drawing.Size(76, 26);
			B_OK.TabIndex = 2;
			B_OK.Text = "OK";
			B_OK.UseVisualStyleBackColor = true;
			// 
			// Cバージョン情報
			// 
			AcceptButton = B_OK;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(240, 106);
			Controls.Add(B_OK);
			Controls.Add(L_Version);
			Controls.Add(L_Name);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Cバージョン情報";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "バージョン情報";
			ResumeLayout(false);
		}

		private System.Windows.Forms.Label L_Name;
		private System.Windows.Forms.Label L_Version;
		private System.Windows.Forms.Button B_OK;
	}
}
