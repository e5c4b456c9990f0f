namespace 音量メモリ
{
	partial class CLevelView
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
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CLevelView));
			L_Level = new System.Windows.Forms.Label();
			T_Timer = new System.Windows.Forms.Timer(components);
			SuspendLayout();
			// 
			// L_Level
			// 
			L_Level.Font = new System.Drawing.Font("Yu Gothic UI Semibold", 18F, System.Drawing.FontStyle.Bold);
			L_Level.Location = new System.Drawing.Point(12, 9);
			L_Level.Name = "L_Level";
			L_Level.Size = new System.Drawing.Size(96, 32);
			L_Level.TabIndex = 0;
			L_Level.Text = "label1";
			L_Level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// T_Timer
			// 
			T_Timer.Tick += new System.EventHandler(T_Timer_Tick);
			// 
			// CLevelView
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(120, 51);
			ControlBox = false;
			Controls.Add(L_Level);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CLevelView";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "音量";
			ResumeLayout(false);
		}

		private System.Windows.Forms.Label L_Level;
		private System.Windows.Forms.Timer T_Timer;
	}
}
