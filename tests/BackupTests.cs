/*
 * Tests the settings file and its backup across a close and the next load, and what happens when a
 * file is broken. Each test runs on the UI thread through Ui.Run and reads or damages the two
 * files directly, so the order of saves and writes in a test decides what the backup holds.
 */
using System.Drawing;
using System.IO;
using DllShare;
namespace 音量メモリ.Tests
{
	public class BackupTests
	{
		/// <summary>
		/// Internal so that MainFormTests can delete the settings file and check that a close
		/// writes it again.
		/// </summary>
		internal static string Settings => CApp.GetUserAppDataPath() + "\\SetupData.xml";
		private static string Backup => CApp.GetUserAppDataPath() + "\\SetupData.xbak";

		/// <summary>
		/// Ui.Start saves Volume1 = 7 and the close is expected to save 8, which moves the 7 into
		/// the backup; copying the backup over the settings and loading again proves it.
		/// </summary>
		[Fact]
		public void CloseSavesAndTheNextStartLoadsKeepingThePreviousAsBackup ()
		{
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData() { Volume1 = 7 });
				Form.Data.Volume1 = 8;
				Point Place = Form.Location;
				Form.Close();
				using ( CMainForm Next = new CMainForm() )
				{
					CBackup.LoadFile(Next);
					Assert.Equal(8, Next.Data.Volume1);
					Assert.Equal(Place, Next.Data.FormLocation);
					File.Copy(Backup, Settings, true);
					CBackup.LoadFile(Next);
					Assert.Equal(7, Next.Data.Volume1);
				}
			});
		}

		[Fact]
		public void BrokenSettingsAreRecoveredFromTheBackup ()
		{
			Ui.Run(() =>
			{
				using ( CMainForm Form = new CMainForm() { Data = new CAppData() { Volume1 = 9 } } )
				{
					// The second save copies the first into the backup, so both files hold Volume1
					// = 9 before the settings are broken.
					CBackup.SaveFile(Form);
					CBackup.SaveFile(Form);
					File.WriteAllText(Settings, "<CAppData><Volume1>");
					Form.Data = new CAppData();
					// The broken settings are expected to be restored from the backup silently,
					// with no message box.
					Assert.Empty(Ui.Dialogs(() => CBackup.LoadFile(Form)));
					Assert.Equal(9, Form.Data.Volume1);
				}
			});
		}

		/// <summary>
		/// A new form holds Volume2 = 25, and loading must leave that value alone both when the two
		/// files are unreadable and when they are missing.
		/// </summary>
		[Fact]
		public void WithoutGoodSettingsTheDefaultsStay ()
		{
			Ui.Run(() =>
			{
				using ( CMainForm Form = new CMainForm() )
				{
					File.WriteAllText(Settings, "broken");
					File.WriteAllText(Backup, "broken");
					// Two unreadable files give exactly one message, naming the settings file;
					// missing files give none.
					Assert.Contains("SetupDataファイル", Assert.Single(Ui.Dialogs(() => CBackup.LoadFile(Form))));
					Assert.Equal(25, Form.Data.Volume2);
					File.Delete(Settings);
					File.Delete(Backup);
					Assert.Empty(Ui.Dialogs(() => CBackup.LoadFile(Form)));
					Assert.Equal(25, Form.Data.Volume2);
				}
			});
		}
	}
}
