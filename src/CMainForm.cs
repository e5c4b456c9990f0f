/*
 * Main window that sets the Windows master volume through CVolume, using four stored levels, a
 * trackbar and up/down buttons. Settings load from CBackup on Load and save on closing. The volume
 * is shown in the title, on the trackbar and in a DWM taskbar thumbnail drawn on request. A named
 * mutex lets only one instance run.
 */
using DllShare;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace 音量メモリ
{
	public partial class CMainForm : Form
	{
		const int DWMWA_HAS_ICONIC_BITMAP = 10;
		const int DWMWA_FORCE_ICONIC_REPRESENTATION = 7;
		const int WM_DWMSENDICONICTHUMBNAIL = 803;

		[DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
		public static extern int DwmSetWindowAttribute ( IntPtr hwnd, int attr, ref int value, int size );

		[DllImport("dwmapi.dll", EntryPoint = "DwmInvalidateIconicBitmaps")]
		public static extern int DwmInvalidateIconicBitmaps ( IntPtr hwnd );

		[DllImport("dwmapi.dll", EntryPoint = "DwmSetIconicThumbnail")]
		public static extern int DwmSetIconicThumbnail ( IntPtr hwnd, IntPtr hbitmap, int flags );

		[DllImport("gdi32.dll")]
		private static extern bool DeleteObject ( IntPtr hObject );

		/// <summary>
		/// Replaced by CBackup.LoadFile when loading succeeds; otherwise it keeps this default
		/// instance.
		/// </summary>
		internal CAppData		Data = new CAppData();
		private Font			ThumbnailFont;
		private System.Threading.Mutex mutex;
		public CMainForm ()
		{
			InitializeComponent();
			int enable = 1;
			// Setting both attributes makes DWM ask for a custom thumbnail with
			// WM_DWMSENDICONICTHUMBNAIL, which WndProc answers. Reading Handle here creates the
			// window handle early.
			DwmSetWindowAttribute(Handle, DWMWA_HAS_ICONIC_BITMAP, ref enable, sizeof(int));
			DwmSetWindowAttribute(Handle, DWMWA_FORCE_ICONIC_REPRESENTATION, ref enable, sizeof(int));
			ThumbnailFont = new Font("Arial", 16);
			ShareData = Cバージョン情報.GetShareData();
		}

		protected override void WndProc ( ref Message m )
		{
			if ( m.Msg == WM_DWMSENDICONICTHUMBNAIL )
			{
				// The high word of lParam gives the width and the low word gives the height; for
				// example 0x00C80064 gives width 200 and height 100.
				int width = (int)(m.LParam.ToInt64() >> 16);
				int height = (int)(m.LParam.ToInt64() & 0xffff);
				UpdateThumbnail(width, height);
				// The message is answered with zero and does not reach base.WndProc.
				m.Result = IntPtr.Zero;
				return;
			}
			base.WndProc(ref m);
		}

		private void UpdateThumbnail ( int width, int height )
		{
			using ( Bitmap bitmap = new Bitmap(width, height) )
			{
				using ( Graphics graphics = Graphics.FromImage( bitmap ) )
				{
					string ViewStr = "音量 ： " + CFunction.ObjectToString(CVolume.GetMasterVolumeLevel());
					graphics.DrawString(ViewStr, ThumbnailFont, Brushes.Black, new PointF(10, 10));
				}
				// GetHbitmap creates a separate GDI bitmap that the using block doesn't free, so
				// DeleteObject releases it after DWM takes it.
				IntPtr hBitmap = bitmap.GetHbitmap();
				DwmSetIconicThumbnail(Handle, hBitmap, 0);
				DeleteObject(hBitmap);
			}
		}

		private void CMainForm_Load ( object sender, EventArgs e )
		{
			// WaitOne(0) returns at once; if another process holds the mutex, this instance
			// closes.
			mutex = new System.Threading.Mutex(false, "音量メモリ");
			if ( !mutex.WaitOne(0, false) )
			{
				this.Close();
				return;
			}
			CBackup.LoadFile(this);
			// The size is set first because the bounds check below uses this.Size.
			SetWindowSize();
			// The saved location is used only when it lies strictly inside the primary screen,
			// less the form size. For example, on a 1920-wide screen with a 440-wide form, X must
			// be 1 to 1479, so a stored 0 keeps the centered start.
			if ( (Screen.PrimaryScreen != null) && (Data.FormLocation.X > 0) )
			{
				if ( (Data.FormLocation.X < (Screen.PrimaryScreen.Bounds.Width-this.Size.Width)) && (Data.FormLocation.Y > 0) )
				{
					if ( (Data.FormLocation.Y < (Screen.PrimaryScreen.Bounds.Height-this.Size.Height)) )
					{
						this.StartPosition = FormStartPosition.Manual;
						this.DesktopLocation = Data.FormLocation;
					}
				}
			}
			if ( Data.AutoRunReq == true )
			{
				this.WindowState = FormWindowState.Minimized;
			}
		}

		private void SetWindowSize ()
		{
			// The widths and heights cut off the controls: 440 shows the up/down buttons at x
			// 326–412, and a height of 150 shows the trackbar at y 75.
			Size Size = this.Size;
			if ( Data.UpDownKey == true )
			{
				Size.Width = 440;
			}
			else
			{
				Size.Width = 335;
			}
			if ( Data.SlideBar == true )
			{
				Size.Height = 150;
			}
			else
			{
				Size.Height = 110;
			}
			this.Size = Size;
		}

		private void CMainForm_Shown ( object sender, EventArgs e )
		{
			ButtonTextView();
			if ( Data.InitVolumeReq == true )
			{
				CVolume.SetMasterVolume(Data.InitVolumeLevel);
			}
			CAutoVersionCheck.Check(ShareData);
			this.ViewVolumeLevel();
		}

		internal void ViewVolumeLevel ()
		{
			ViewVolumeLevel(CVolume.GetMasterVolumeLevel());
		}
		internal void ViewVolumeLevel ( int Level )
		{
			// A negative level leaves the title and the trackbar as they were.
			if ( Level >= 0 )
			{
				this.Text = "音量メモリ " + " " + CFunction.ObjectToString(Level);
				TB_Volume.Value = Level;
			}
		}

		internal CShareData ShareData;
		private void CMainForm_FormClosing ( object sender, FormClosingEventArgs e )
		{
			// Only the normal window's location is stored, so a minimized or maximized position
			// isn't saved.
			if ( this.WindowState == FormWindowState.Normal )
			{
				Data.FormLocation = this.Location;
			}
			CBackup.SaveFile(this);
		}

		private void CMainForm_Resize ( object sender, EventArgs e )
		{
			ViewVolumeLevel();
		}

		private void ButtonTextView ()
		{
			// ExitButtonOff replaces the title-bar buttons with the menu's "―" item, which
			// minimizes the window.
			if ( Data.ExitButtonOff == false )
			{
				this.ControlBox = true;
				閉じるToolStripMenuItem.Visible = false;
			}
			else
			{
				this.ControlBox = false;
				閉じるToolStripMenuItem.Visible = true;
			}
			B_Memory1.Text = CFunction.ObjectToString(Data.Volume1);
			B_Memory2.Text = CFunction.ObjectToString(Data.Volume2);
			B_Memory3.Text = CFunction.ObjectToString(Data.Volume3);
			B_Memory4.Text = CFunction.ObjectToString(Data.Volume4);
		}
		private void 閉じるToolStripMenuItem_Click ( object sender, EventArgs e )
		{
			Data.FormLocation = this.Location;
			this.WindowState = FormWindowState.Minimized;
		}

		private void B_Memory1_Click ( object sender, EventArgs e )
		{
			MemoryClick(Data.Volume1);
		}

		private void B_Memory2_Click ( object sender, EventArgs e )
		{
			MemoryClick(Data.Volume2);
		}

		private void B_Memory3_Click ( object sender, EventArgs e )
		{
			MemoryClick(Data.Volume3);
		}

		private void B_Memory4_Click ( object sender, EventArgs e )
		{
			MemoryClick(Data.Volume4);
		}

		private void MemoryClick ( int Level )
		{
			Data.FormLocation = this.Location;
			// The returned level is set a second time, and the level that call returns is
			// displayed. The popup shows the first returned level.
			int SetLevel = CVolume.SetMasterVolume(Level);
			int NewLevel = CVolume.SetMasterVolume(SetLevel);
			ViewVolumeLevel(NewLevel);
			if ( Data.ExitReq == true )
			{
				// After the one-second popup, the form closes, and the return skips the thumbnail
				// invalidation.
				new CLevelView(this, SetLevel).ShowDialog(this);
				this.Close();
				return;
			}
			else if ( Data.MinReq == true )
			{
				new CLevelView(this, SetLevel).ShowDialog(this);
				this.WindowState = FormWindowState.Minimized;
			}
			// This marks the thumbnail as stale, so DWM asks for a new one that shows the new
			// level.
			DwmInvalidateIconicBitmaps(Handle);
		}

		private void TB_Volume_Scroll ( object sender, EventArgs e )
		{
			int Level = CVolume.SetMasterVolume(((TrackBar)sender).Value);
			ViewVolumeLevel(Level);
		}

		private void B_VolumeDown_Click ( object sender, EventArgs e )
		{
			VolumeUpDown(-1);
		}

		private void B_VolumeUp_Click ( object sender, EventArgs e )
		{
			VolumeUpDown(1);
		}

		private void VolumeUpDown ( int n )
		{
			ViewVolumeLevel(CVolume.MasterVolumeUpDown(n));
			DwmInvalidateIconicBitmaps(Handle);
		}

		private void 設定SToolStripMenuItem_Click ( object sender, EventArgs e )
		{
			// The dialog gets this same Data instance. The size and button texts are rebuilt from
			// Data however the dialog closes.
			using ( CSetDlg Set = new CSetDlg(Data) )
			{
				Set.ShowDialog();
			}
			SetWindowSize();
			ButtonTextView();
		}

		private void バージョン情報ToolStripMenuItem_Click ( object sender, EventArgs e )
		{
			using ( Cバージョン情報 Dlg = new Cバージョン情報(ShareData) )
			{
				Dlg.ShowDialog();
			}
		}

		private void 取扱説明書ToolStripMenuItem_Click ( object sender, EventArgs e )
		{
			CVersionDlg.ViewManual();
		}

		private void サポートページToolStripMenuItem_Click ( object sender, EventArgs e )
		{
			CFunction.ProcessStart(CShareData.SupportWebAddress);
		}

		private void バージョンアップチェックToolStripMenuItem_Click ( object sender, EventArgs e )
		{
			CVersionCheckDlg.Check(ShareData);
		}

		private void 不具合報告ToolStripMenuItem_Click ( object sender, EventArgs e )
		{
			CVersionDlg.ErrorReportReq(ShareData);
		}
	}
}
