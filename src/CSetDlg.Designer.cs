namespace 音量メモリ
{
    partial class CSetDlg
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown NUD_Memory1;
        private System.Windows.Forms.NumericUpDown NUD_Memory2;
        private System.Windows.Forms.NumericUpDown NUD_Memory3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown NUD_Memory4;
        private System.Windows.Forms.CheckBox CB_ExitReq;
        private System.Windows.Forms.CheckBox CB_MinReq;
        private System.Windows.Forms.CheckBox CB_AutoRunReq;
        private System.Windows.Forms.CheckBox CB_InitVolumeReq;
        private System.Windows.Forms.NumericUpDown NUD_InitVolumeLevel;
        private System.Windows.Forms.CheckBox CB_ExitButtonOff;
        private System.Windows.Forms.CheckBox CB_UpDownKey;
        private System.Windows.Forms.CheckBox CB_SlideBar;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.NUD_Memory1 = new NumericUpDown();
            this.NUD_Memory2 = new NumericUpDown();
            this.NUD_Memory3 = new NumericUpDown();
            this.label4 = new Label();
            this.NUD_Memory4 = new NumericUpDown();
            this.CB_ExitReq = new CheckBox();
            this.CB_MinReq = new CheckBox();
            this.CB_AutoRunReq = new CheckBox();
            this.CB_InitVolumeReq = new CheckBox();
            this.NUD_InitVolumeLevel = new NumericUpDown();
            this.CB_ExitButtonOff = new CheckBox();
            this.CB_UpDownKey = new CheckBox();
            this.CB_SlideBar = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)this.NUD_Memory1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NUD_Memory2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NUD_Memory3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NUD_Memory4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NUD_InitVolumeLevel).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "メモリ１VR値";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(88, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "メモリ２VR値";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(164, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "メモリ３VR値";
            // 
            // NUD_Memory1
            // 
            this.NUD_Memory1.Location = new Point(12, 31);
            this.NUD_Memory1.Name = "NUD_Memory1";
            this.NUD_Memory1.Size = new Size(70, 23);
            this.NUD_Memory1.TabIndex = 2;
            // 
            // NUD_Memory2
            // 
            this.NUD_Memory2.Location = new Point(88, 31);
            this.NUD_Memory2.Name = "NUD_Memory2";
            this.NUD_Memory2.Size = new Size(70, 23);
            this.NUD_Memory2.TabIndex = 2;
            // 
            // NUD_Memory3
            // 
            this.NUD_Memory3.Location = new Point(164, 31);
            this.NUD_Memory3.Name = "NUD_Memory3";
            this.NUD_Memory3.Size = new Size(70, 23);
            this.NUD_Memory3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(240, 13);
            this.label4.Name = "label4";
            this.label4.Size = new Size(70, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "メモリ４VR値";
            // 
            // NUD_Memory4
            // 
            this.NUD_Memory4.Location = new Point(240, 31);
            this.NUD_Memory4.Name = "NUD_Memory4";
            this.NUD_Memory4.Size = new Size(70, 23);
            this.NUD_Memory4.TabIndex = 2;
            // 
            // CB_ExitReq
            // 
            this.CB_ExitReq.AutoSize = true;
            this.CB_ExitReq.Location = new Point(12, 230);
            this.CB_ExitReq.Name = "CB_ExitReq";
            this.CB_ExitReq.Size = new Size(188, 19);
            this.CB_ExitReq.TabIndex = 5;
            this.CB_ExitReq.Text = "メモリ選択後音量メモリを終了する";
            this.CB_ExitReq.UseVisualStyleBackColor = true;
            this.CB_ExitReq.CheckedChanged += this.CB_ExitReq_CheckedChanged;
            // 
            // CB_MinReq
            // 
            this.CB_MinReq.AutoSize = true;
            this.CB_MinReq.Location = new Point(12, 205);
            this.CB_MinReq.Name = "CB_MinReq";
            this.CB_MinReq.Size = new Size(200, 19);
            this.CB_MinReq.TabIndex = 6;
            this.CB_MinReq.Text = "メモリ選択後音量メモリを最小化する";
            this.CB_MinReq.UseVisualStyleBackColor = true;
            this.CB_MinReq.CheckedChanged += this.CB_MinReq_CheckedChanged;
            // 
            // CB_AutoRunReq
            // 
            this.CB_AutoRunReq.AutoSize = true;
            this.CB_AutoRunReq.Location = new Point(12, 130);
            this.CB_AutoRunReq.Name = "CB_AutoRunReq";
            this.CB_AutoRunReq.Size = new Size(279, 19);
            this.CB_AutoRunReq.TabIndex = 7;
            this.CB_AutoRunReq.Text = "Windows起動時に音量メモリを最小画面で起動する";
            this.CB_AutoRunReq.UseVisualStyleBackColor = true;
            this.CB_AutoRunReq.CheckedChanged += this.CB_AutoRunReq_CheckedChanged;
            // 
            // CB_InitVolumeReq
            // 
            this.CB_InitVolumeReq.AutoSize = true;
            this.CB_InitVolumeReq.Location = new Point(12, 155);
            this.CB_InitVolumeReq.Name = "CB_InitVolumeReq";
            this.CB_InitVolumeReq.Size = new Size(150, 19);
            this.CB_InitVolumeReq.TabIndex = 8;
            this.CB_InitVolumeReq.Text = "起動時のVR値を指定する";
            this.CB_InitVolumeReq.UseVisualStyleBackColor = true;
            this.CB_InitVolumeReq.CheckedChanged += this.CB_InitVolumeReq_CheckedChanged;
            // 
            // NUD_InitVolumeLevel
            // 
            this.NUD_InitVolumeLevel.Location = new Point(184, 154);
            this.NUD_InitVolumeLevel.Name = "NUD_InitVolumeLevel";
            this.NUD_InitVolumeLevel.Size = new Size(70, 23);
            this.NUD_InitVolumeLevel.TabIndex = 2;
            // 
            // CB_ExitButtonOff
            // 
            this.CB_ExitButtonOff.AutoSize = true;
            this.CB_ExitButtonOff.Location = new Point(12, 180);
            this.CB_ExitButtonOff.Name = "CB_ExitButtonOff";
            this.CB_ExitButtonOff.Size = new Size(139, 19);
            this.CB_ExitButtonOff.TabIndex = 9;
            this.CB_ExitButtonOff.Text = "終了ボタンを表示しない";
            this.CB_ExitButtonOff.UseVisualStyleBackColor = true;
            // 
            // CB_UpDownKey
            // 
            this.CB_UpDownKey.AutoSize = true;
            this.CB_UpDownKey.Location = new Point(12, 80);
            this.CB_UpDownKey.Name = "CB_UpDownKey";
            this.CB_UpDownKey.Size = new Size(146, 19);
            this.CB_UpDownKey.TabIndex = 10;
            this.CB_UpDownKey.Text = "Up/Downキーを表示する";
            this.CB_UpDownKey.UseVisualStyleBackColor = true;
            // 
            // CB_SlideBar
            // 
            this.CB_SlideBar.AutoSize = true;
            this.CB_SlideBar.Location = new Point(12, 105);
            this.CB_SlideBar.Name = "CB_SlideBar";
            this.CB_SlideBar.Size = new Size(130, 19);
            this.CB_SlideBar.TabIndex = 11;
            this.CB_SlideBar.Text = "スライドバーを表示する";
            this.CB_SlideBar.UseVisualStyleBackColor = true;
            // 
            // CSetDlg
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(319, 257);
            this.Controls.Add(this.CB_SlideBar);
            this.Controls.Add(this.CB_UpDownKey);
            this.Controls.Add(this.CB_ExitButtonOff);
            this.Controls.Add(this.CB_InitVolumeReq);
            this.Controls.Add(this.CB_AutoRunReq);
            this.Controls.Add(this.CB_MinReq);
            this.Controls.Add(this.CB_ExitReq);
            this.Controls.Add(this.NUD_Memory4);
            this.Controls.Add(this.NUD_Memory3);
            this.Controls.Add(this.NUD_Memory2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.NUD_InitVolumeLevel);
            this.Controls.Add(this.NUD_Memory1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CSetDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "設定";
            this.FormClosing += this.CSetDlg_FormClosing;
            this.Load += this.CSetDlg_Load;
            ((System.ComponentModel.ISupportInitialize)this.NUD_Memory1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NUD_Memory2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NUD_Memory3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NUD_Memory4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NUD_InitVolumeLevel).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
