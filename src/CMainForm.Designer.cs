namespace 音量メモリ
{
	partial class CMainForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMainForm));
			B_Memory1 = new System.Windows.Forms.Button();
			B_Memory2 = new System.Windows.Forms.Button();
			B_Memory3 = new System.Windows.Forms.Button();
			B_Memory4 = new System.Windows.Forms.Button();
			menuStrip1 = new System.Windows.Forms.MenuStrip();
			設定SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			サポートページToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			バージョンアップチェックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			不具合報告ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			閉じるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			B_VolumeDown = new System.Windows.Forms.Button();
			B_VolumeUp = new System.Windows.Forms.Button();
			TB_Volume = new System.Windows.Forms.TrackBar();
			menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)TB_Volume).BeginInit();
			SuspendLayout();
			// 
			// B_Memory1
			// 
			B_Memory1.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			B_Memory1.Location = new System.Drawing.Point(12, 27);
			B_Memory1.Name = "B_Memory1";
			B_Memory1.Size = new System.Drawing.Size(70, 33);
			B_Memory1.TabIndex = 0;
			B_Memory1.TabStop = false;
			B_Memory1.Text = "button1";
			B_Memory1.UseVisualStyleBackColor = true;
			B_Memory1.Click += new System.EventHandler(B_Memory1_Click);
			// 
			// B_Memory2
			// 
			B_Memory2.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			B_Memory2.Location = new System.Drawing.Point(88, 27);
			B_Memory2.Name = "B_Memory2";
			B_Memory2.Size = new System.Drawing.Size(70, 33);
			B_Memory2.TabIndex = 0;
			B_Memory2.TabStop = false;
			B_Memory2.Text = "button1";
			B_Memory2.UseVisualStyleBackColor = true;
			B_Memory2.Click += new System.EventHandler(B_Memory2_Click);
			// 
			// B_Memory3
			// 
			B_Memory3.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			B_Memory3.Location = new System.Drawing.Point(164, 27);
			B_Memory3.Name = "B_Memory3";
			B_Memory3.Size = new System.Drawing.Size(70, 33);
			B_Memory3.TabIndex = 0;
			B_Memory3.TabStop = false;
			B_Memory3.Text = "button1";
			B_Memory3.UseVisualStyleBackColor = true;
			B_Memory3.Click += new System.EventHandler(B_Memory3_Click);
			// 
			// B_Memory4
			// 
			B_Memory4.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			B_Memory4.Location = new System.Drawing.Point(240, 27);
			B_Memory4.Name = "B_Memory4";
			B_Memory4.Size = new System.Drawing.Size(70, 33);
			B_Memory4.TabIndex = 0;
			B_Memory4.TabStop = false;
			B_Memory4.Text = "button1";
			B_Memory4.UseVisualStyleBackColor = true;
			B_Memory4.Click += new System.EventHandler(B_Memory4_Click);
			// 
			// menuStrip1
			// 
			menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 設定SToolStripMenuItem, ヘルプHToolStripMenuItem, 閉じるToolStripMenuItem });
			menuStrip1.Location = new System.Drawing.Point(0, 0);
			menuStrip1.Name = "menuStrip1";
			menuStrip1.Size = new System.Drawing.Size(424, 24);
			menuStrip1.TabIndex = 4;
			menuStrip1.Text = "menuStrip1";
			// 
			// 設定SToolStripMenuItem
			// 
			設定SToolStripMenuItem.Name = "設定SToolStripMenuItem";
			設定SToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			設定SToolStripMenuItem.Text = "設定(&S)";
			設定SToolStripMenuItem.Click += new System.EventHandler(設定SToolStripMenuItem_Click);
			// 
			// ヘルプHToolStripMenuItem
			// 
			ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { バージョン情報ToolStripMenuItem, 取扱説明書ToolStripMenuItem, toolStripMenuItem1, サポートページToolStripMenuItem, バージョンアップチェックToolStripMenuItem, 不具合報告ToolStripMenuItem });
			ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
			ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// バージョン情報ToolStripMenuItem
			// 
			バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			バージョン情報ToolStripMenuItem.Text = "バージョン情報";
			バージョン情報ToolStripMenuItem.Click += new System.EventHandler(バージョン情報ToolStripMenuItem_Click);
			// 
			// 取扱説明書ToolStripMenuItem
			// 
			取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
			取扱説明書ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			取扱説明書ToolStripMenuItem.Text = "取扱説明書";
			取扱説明書ToolStripMenuItem.Click += new System.EventHandler(取扱説明書ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new System.Drawing.Size(173, 6);
			// 
			// サポートページToolStripMenuItem
			// 
			サポートページToolStripMenuItem.Name = "サポートページToolStripMenuItem";
			サポートページToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			サポートページToolStripMenuItem.Text = "サポートページ";
			サポートページToolStripMenuItem.Click += new System.EventHandler(サポートページToolStripMenuItem_Click);
			// 
			// バージョンアップチェックToolStripMenuItem
			// 
			バージョンアップチェックToolStripMenuItem.Name = "バージョンアップチェックToolStripMenuItem";
			バージョンアップチェックToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			バージョンアップチェックToolStripMenuItem.Text = "バージョンアップチェック";
			バージョンアップチェックToolStripMenuItem.Click += new System.EventHandler(バージョンアップチェックToolStripMenuItem_Click);
			// 
			// 不具合報告ToolStripMenuItem
			// 
			不具合報告ToolStripMenuItem.Name = "不具合報告ToolStripMenuItem";
			不具合報告ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			不具合報告ToolStripMenuItem.Text = "不具合報告";
			不具合報告ToolStripMenuItem.Click += new System.EventHandler(不具合報告ToolStripMenuItem_Click);
			// 
			// 閉じるToolStripMenuItem
			// 
			閉じるToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			閉じるToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
			閉じるToolStripMenuItem.Name = "閉じるToolStripMenuItem";
			閉じるToolStripMenuItem.Size = new System.Drawing.Size(31, 20);
			閉じるToolStripMenuItem.Text = "―";
			閉じるToolStripMenuItem.Click += new System.EventHandler(閉じるToolStripMenuItem_Click);
			// 
			// B_VolumeDown
			// 
			B_VolumeDown.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			B_VolumeDown.Location = new System.Drawing.Point(326, 27);
			B_VolumeDown.Name = "B_VolumeDown";
			B_VolumeDown.Size = new System.Drawing.Size(40, 33);
			B_VolumeDown.TabIndex = 5;
			B_VolumeDown.TabStop = false;
			B_VolumeDown.Text = "＜";
			B_VolumeDown.UseVisualStyleBackColor = true;
			B_VolumeDown.Click += new System.EventHandler(B_VolumeDown_Click);
			// 
			// B_VolumeUp
			// 
			B_VolumeUp.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			B_VolumeUp.Location = new System.Drawing.Point(372, 27);
			B_VolumeUp.Name = "B_VolumeUp";
			B_VolumeUp.Size = new System.Drawing.Size(40, 33);
			B_VolumeUp.TabIndex = 5;
			B_VolumeUp.TabStop = false;
			B_VolumeUp.Text = "＞";
			B_VolumeUp.UseVisualStyleBackColor = true;
			B_VolumeUp.Click += new System.EventHandler(B_VolumeUp_Click);
			// 
			// TB_Volume
			// 
			TB_Volume.AutoSize = false;
			TB_Volume.LargeChange = 1;
			TB_Volume.Location = new System.Drawing.Point(12, 75);
			TB_Volume.Maximum = 100;
			TB_Volume.Name = "TB_Volume";
			TB_Volume.Size = new System.Drawing.Size(298, 34);
			TB_Volume.TabIndex = 6;
			TB_Volume.TabStop = false;
			TB_Volume.Scroll += new System.EventHandler(TB_Volume_Scroll);
			// 
			// CMainForm
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(424, 111);
			Controls.Add(TB_Volume);
			Controls.Add(B_VolumeUp);
			Controls.Add(B_VolumeDown);
			Controls.Add(menuStrip1);
			Controls.Add(B_Memory4);
			Controls.Add(B_Memory3);
			Controls.Add(B_Memory2);
			Controls.Add(B_Memory1);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			Name = "CMainForm";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "音量メモリ";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(CMainForm_FormClosing);
			Load += new System.EventHandler(CMainForm_Load);
			Shown += new System.EventHandler(CMainForm_Shown);
			Resize += new System.EventHandler(CMainForm_Resize);
			menuStrip1.ResumeLayout(false);
			menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)TB_Volume).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private System.Windows.Forms.Button B_Memory1;
		private System.Windows.Forms.Button B_Memory2;
		private System.Windows.Forms.Button B_Memory3;
		private System.Windows.Forms.Button B_Memory4;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 設定SToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 取扱説明書ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem サポートページToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バージョンアップチェックToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 不具合報告ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 閉じるToolStripMenuItem;
		private System.Windows.Forms.Button B_VolumeDown;
		private System.Windows.Forms.Button B_VolumeUp;
		private System.Windows.Forms.TrackBar TB_Volume;
	}
}
