using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace 音量メモリ.Tests
{
	// The program's forms run on one thread for all tests: CMainForm keeps its named mutex for the life of the process
	internal static class Ui
	{
		internal static readonly string Folder = Path.Combine(Path.GetTempPath(), "音量メモリ.Tests." + Process.GetCurrentProcess().Id);
		internal static readonly string Opened = Path.Combine(Folder, "opened");
		private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

		static Ui ()
		{
			// Settings under a folder of the tests' own, and xdg-open replaced by one that writes down the address
			Directory.CreateDirectory(Folder);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
			File.WriteAllText(Path.Combine(Folder, "xdg-open"), "#!/bin/sh\nprintf %s \"$1\" > \"" + Opened + "\"\n");
			Process.Start("chmod", "+x \"" + Path.Combine(Folder, "xdg-open") + "\"").WaitForExit();
			// Folder goes first so this xdg-open is found before any other
			Environment.SetEnvironmentVariable("PATH", Folder + ":" + Environment.GetEnvironmentVariable("PATH"));
			Thread UiThread = new Thread(() =>
			{
				// Must be set before this thread creates any window; exceptions then reach Run's
				// catch instead of a dialog
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
				foreach ( Action Action in Work.GetConsumingEnumerable() )
				{
					Action();
				}
			});
			UiThread.SetApartmentState(ApartmentState.STA);
			// Background, so it doesn't keep the test process alive
			UiThread.IsBackground = true;
			UiThread.Start();
		}

		internal static void Run ( Action Action )
		{
			Exception Error = null;
			using ( ManualResetEventSlim Done = new ManualResetEventSlim() )
			{
				Work.Add(() =>
				{
					try { Action(); }
					catch ( Exception e ) { Error = e; }
					Done.Set();
				});
				// Error is written before Set, so it is visible here once Wait returns
				Done.Wait();
			}
			if ( Error != null )
			{
				// Rethrows on the test thread with the original stack trace kept
				ExceptionDispatchInfo.Capture(Error).Throw();
			}
		}

		// Saves the settings as the program does, then starts the main window on them, as Program.Main does
		internal static CMainForm Start ( CAppData Data )
		{
			using ( CMainForm Saver = new CMainForm() { Data = Data } )
			{
				CBackup.SaveFile(Saver);
			}
			CMainForm Form = new CMainForm();
			Form.Show();
			Application.DoEvents();
			return Form;
		}

		internal static T Find<T> ( Form Form, string Name ) where T : Component
		{
			return (T)Form.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		// Runs Open; each dialog that it shows is handed to Use, read (its controls' text, or a message box's text) and closed
		internal static List<string> Dialogs ( Action Open, Action<Form> Use = null )
		{
			List<string> Seen = new List<string>();
			Exception Error = null;
			using ( System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer() { Interval = 100 } )
			{
				Timer.Tick += ( s, e ) =>
				{
					// Ticks while Open is blocked in the dialog's modal loop
					Form Dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
					if ( Dialog == null ) return;
					try { Use?.Invoke(Dialog); }
					catch ( Exception Failed ) { Error = Failed; }
					// A field msgbox_text that is absent or null appends nothing
					Seen.Add(string.Join(" ", Dialog.Controls.Cast<Control>().Select(c => c.Text))
						+ Dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(Dialog));
					Dialog.Close();
				};
				Timer.Start();
				Open();
			}
			if ( Error != null )
			{
				ExceptionDispatchInfo.Capture(Error).Throw();
			}
			return Seen;
		}

		// Lets the window manager answer, for up to two seconds, until Done holds
		internal static void WaitFor ( Func<bool> Done )
		{
			// 40 × 50 ms is two seconds; returns quietly if Done never holds
			for ( int i = 0; i < 40 && !Done(); i++ )
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
		}

		// The address that the program last handed to xdg-open
		internal static string OpenedAddress ( Action Open )
		{
			File.Delete(Opened);
			Open();
			// The file can exist empty before printf writes, so wait for text; 50 × 100 ms gives
			// five seconds, after which a missing file throws
			for ( int i = 0; i < 50 && !(File.Exists(Opened) && File.ReadAllText(Opened) != ""); i++ )
			{
				Thread.Sleep(100);
			}
			return File.ReadAllText(Opened);
		}
	}
}
