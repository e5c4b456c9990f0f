/*
 * Drives the main window through its buttons, slide bar, menu items and window messages, and
 * checks its title, size, place and saved settings. Each test saves a CAppData through Ui.Start,
 * so the window comes up on those settings, and closes the window at the end so the next test
 * starts clean. The title carries the current level after two spaces, so most checks read
 * Form.Text, and the slide bar's Value is checked where it must follow.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
namespace 音量メモリ.Tests
{
	public class MainFormTests
	{
		[Fact]
		public void StartComesUpWithTheSavedSettings ()
		{
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData() { Volume1 = 5, Volume2 = 15, Volume3 = 35, Volume4 = 80, UpDownKey = true, SlideBar = true, FormLocation = new Point(120, 90), InitVolumeReq = true, InitVolumeLevel = 42 });
				Assert.Equal(new[] { "5", "15", "35", "80" }, new[] { "B_Memory1", "B_Memory2", "B_Memory3", "B_Memory4" }.Select(Name => Ui.Find<Button>(Form, Name).Text));
				// With the up/down buttons and the slide bar both on, the window is expected to be
				// 440 by 150; with both off it is 335 by 110.
				Assert.Equal(new Size(440, 150), Form.Size);
				Assert.Equal(new Point(120, 90), Form.DesktopLocation);
				Assert.Equal("音量メモリ  42", Form.Text);
				Assert.Equal(42, Ui.Find<TrackBar>(Form, "TB_Volume").Value);
				Assert.True(Form.ControlBox);
				Form.Close();

				// An automatic start is expected to come up minimized.
				Form = Ui.Start(new CAppData() { AutoRunReq = true });
				Assert.Equal(FormWindowState.Minimized, Form.WindowState);
				Assert.Equal(new Size(335, 110), Form.Size);
				Form.Close();
			});
		}

		[Fact]
		public void ThumbnailRequestIsDrawnAndHandedToDwm ()
		{
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData());
				// LParam packs 200 into the high word and 120 into the low word: 200 << 16 is
				// 13107200, plus 120 gives 13107320.
				Message Request = Message.Create(Form.Handle, 803, IntPtr.Zero, (IntPtr)((200 << 16) | 120));
				// Result starts at 1, so a zero afterwards shows that WndProc set it.
				Request.Result = (IntPtr)1;
				object[] Args = { Request };
				// WndProc is protected, so it is called through reflection; Message is a struct
				// taken by ref, so the updated copy is read back from Args[0].
				typeof(CMainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, Args);
				Assert.Equal(IntPtr.Zero, ((Message)Args[0]).Result);
				Form.Close();
			});
		}

		[Fact]
		public void MemoryButtonSetsItsLevel ()
		{
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData() { Volume3 = 65 });
				Ui.Find<Button>(Form, "B_Memory3").PerformClick();
				Assert.Equal("音量メモリ  65", Form.Text);
				Assert.Equal(65, Ui.Find<TrackBar>(Form, "TB_Volume").Value);
				Form.Close();
			});
		}

		[Fact]
		public void ExitAfterSelectShowsTheLevelForASecondThenClosesAndSaves ()
		{
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData() { ExitReq = true, Volume2 = 30 });
				// Deleting the settings first means the file's presence at the end can only come
				// from the save made when the window closes.
				File.Delete(BackupTests.Settings);
				string Shown = null;
				using ( System.Windows.Forms.Timer Watch = new System.Windows.Forms.Timer() { Interval = 100 } )
				{
					// Every 100 ms this records the text of the level view's first control; the ??
					// keeps the last seen text after the view has closed.
					Watch.Tick += ( s, e ) => Shown = Application.OpenForms.OfType<CLevelView>().FirstOrDefault()?.Controls[0].Text ?? Shown;
					Watch.Start();
					Stopwatch Clock = Stopwatch.StartNew();
					Ui.Find<Button>(Form, "B_Memory2").PerformClick();
					// PerformClick is expected to block while the level shows for about a second,
					// hence at least 900 ms.
					Assert.InRange(Clock.ElapsedMilliseconds, 900, 5000);
				}
				Assert.Equal("30", Shown);
				Assert.True(Form.IsDisposed);
				Assert.True(File.Exists(BackupTests.Settings));
			});
		}

		[Fact]
		public void MinimizeAfterSelectShowsTheLevelThenMinimizes ()
		{
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData() { MinReq = true, Volume4 = 90 });
				// Here the level view is expected to be modal, so Ui.Dialogs catches and closes it
				// and returns its text.
				List<string> Shown = Ui.Dialogs(() => Ui.Find<Button>(Form, "B_Memory4").PerformClick());
				Assert.Equal("90", Shown.Single());
				// Minimizing goes through the window manager, so the test lets it answer before
				// checking.
				Ui.WaitFor(() => Form.WindowState == FormWindowState.Minimized);
				Assert.Equal(FormWindowState.Minimized, Form.WindowState);
				Assert.False(Form.IsDisposed);
				Form.Close();
			});
		}

		[Fact]
		public void UpDownButtonsMoveTheLevelByOneWithin0To100 ()
		{
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData() { UpDownKey = true });
				Button Down = Ui.Find<Button>(Form, "B_VolumeDown"), Up = Ui.Find<Button>(Form, "B_VolumeUp");
				// The test expects Up after B_Memory4 to read 100 and Down after B_Memory1 to read
				// 0, so each step stops at the ends of the 0 to 100 range.
				Ui.Find<Button>(Form, "B_Memory4").PerformClick();
				Up.PerformClick();
				Assert.Equal("音量メモリ  100", Form.Text);
				Down.PerformClick();
				Assert.Equal("音量メモリ  99", Form.Text);
				Ui.Find<Button>(Form, "B_Memory1").PerformClick();
				Down.PerformClick();
				Assert.Equal("音量メモリ  0", Form.Text);
				Up.PerformClick();
				Assert.Equal("音量メモリ  1", Form.Text);
				Assert.Equal(1, Ui.Find<TrackBar>(Form, "TB_Volume").Value);
				Form.Close();
			});
		}

		[Fact]
		public void SlideBarSetsTheLevel ()
		{
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData() { SlideBar = true });
				TrackBar Bar = Ui.Find<TrackBar>(Form, "TB_Volume");
				Bar.Value = 70;
				// Setting Value does not raise TrackBar's Scroll event, so OnScroll is called
				// through reflection to act as if the user had dragged the slider.
				typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Bar, new object[] { EventArgs.Empty });
				Assert.Equal("音量メモリ  70", Form.Text);
				Form.Close();
			});
		}

		[Fact]
		public void SettingsDialogEditsTheSettingsAndTheWindowFollows ()
		{
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData() { Volume1 = 10 });
				// Use runs while the settings dialog is open; Ui.Dialogs closes it afterwards, and
				// the window is expected to take on the edits.
				Ui.Dialogs(() => Ui.Find<ToolStripMenuItem>(Form, "設定SToolStripMenuItem").PerformClick(), Dialog =>
				{
					NumericUpDown Memory1 = Ui.Find<NumericUpDown>(Dialog, "NUD_Memory1");
					Assert.Equal(10, Memory1.Value);
					Memory1.Value = 15;
					Ui.Find<CheckBox>(Dialog, "CB_UpDownKey").Checked = true;
					Ui.Find<CheckBox>(Dialog, "CB_SlideBar").Checked = true;
					CheckBox Exit = Ui.Find<CheckBox>(Dialog, "CB_ExitReq"), Minimize = Ui.Find<CheckBox>(Dialog, "CB_MinReq");
					// Exit-after-select and minimize-after-select are expected to exclude each
					// other: checking one clears the other.
					Minimize.Checked = true;
					Exit.Checked = true;
					Assert.False(Minimize.Checked);
					Minimize.Checked = true;
					Assert.False(Exit.Checked);
				});
				Assert.Equal(15, Form.Data.Volume1);
				Assert.True(Form.Data.MinReq);
				Assert.Equal("15", Ui.Find<Button>(Form, "B_Memory1").Text);
				Assert.Equal(new Size(440, 150), Form.Size);
				Form.Close();
			});
		}

		[Fact]
		public void AutoRunBoxWritesAndDeletesTheRunValue ()
		{
			// Windows always has the Run key; Mono's registry is made for it as the start script does
			Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"));
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData());
				Ui.Dialogs(() => Ui.Find<ToolStripMenuItem>(Form, "設定SToolStripMenuItem").PerformClick(), Dialog =>
				{
					CheckBox AutoRun = Ui.Find<CheckBox>(Dialog, "CB_AutoRunReq");
					// Checking the auto-run box is expected to write the executable path to the
					// Run value at once, and to turn on both hiding the exit button and minimizing
					// after select.
					AutoRun.Checked = true;
					Assert.Equal(Application.ExecutablePath, RunValue());
					Assert.True(Ui.Find<CheckBox>(Dialog, "CB_ExitButtonOff").Checked);
					Assert.True(Ui.Find<CheckBox>(Dialog, "CB_MinReq").Checked);
					// Unchecking it is expected to delete the value, turn the exit button back on
					// and switch back to exit-after-select.
					AutoRun.Checked = false;
					Assert.Null(RunValue());
					Assert.False(Ui.Find<CheckBox>(Dialog, "CB_ExitButtonOff").Checked);
					Assert.True(Ui.Find<CheckBox>(Dialog, "CB_ExitReq").Checked);
				});
				Form.Close();
			});
		}

		/// <summary>
		/// Gives null once the value is deleted, since RegistryKey.GetValue returns null for a name
		/// that is not there.
		/// </summary>
		private static object RunValue ()
		{
			using ( RegistryKey Key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run") )
			{
				return Key.GetValue("音量メモリ");
			}
		}

		[Fact]
		public void DashItemShowsWithoutTheExitButtonAndMinimizes ()
		{
			Ui.Run(() =>
			{
				// With the exit button off, the window has no control box and the dash menu item
				// is shown in its place.
				CMainForm Form = Ui.Start(new CAppData() { ExitButtonOff = true });
				ToolStripMenuItem Dash = Ui.Find<ToolStripMenuItem>(Form, "閉じるToolStripMenuItem");
				Assert.False(Form.ControlBox);
				Assert.True(Dash.Visible);
				Point Place = Form.Location;
				Dash.PerformClick();
				Ui.WaitFor(() => Form.WindowState == FormWindowState.Minimized);
				Assert.Equal(FormWindowState.Minimized, Form.WindowState);
				// The dash item is expected to record the window's place before minimizing, since
				// a minimized window's Location no longer gives it.
				Assert.Equal(Place, Form.Data.FormLocation);
				Form.Close();
			});
		}
	}
}
