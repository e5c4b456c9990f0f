/*
 * Tests the help menu of the main window: the version dialog, the pages and the mail handed to
 * xdg-open, and the version check. Addresses are read back through Ui.OpenedAddress, which records
 * what the program passed to xdg-open, and dialog texts through Ui.Dialogs.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DllShare;
namespace 音量メモリ.Tests
{
	public class MenuTests
	{
		/// <summary>
		/// The version that the version dialog and the bug report subject are both expected to
		/// carry.
		/// </summary>
		private static readonly string Version = typeof(CMainForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

		private static List<string> ClickDialogs ( CMainForm Form, string Item )
		{
			return Ui.Dialogs(() => Ui.Find<ToolStripMenuItem>(Form, Item).PerformClick());
		}

		/// <summary>
		/// Runs a whole start, click and close of its own on the UI thread, and returns the address
		/// that the click handed to xdg-open.
		/// </summary>
		private static string ClickOpened ( string Item )
		{
			string Address = null;
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData());
				Address = Ui.OpenedAddress(() => Ui.Find<ToolStripMenuItem>(Form, Item).PerformClick());
				Form.Close();
			});
			return Address;
		}

		[Fact]
		public void AboutShowsTheNameAndVersion ()
		{
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData());
				string Shown = ClickDialogs(Form, "バージョン情報ToolStripMenuItem").Single();
				Assert.Contains("音量メモリ", Shown);
				Assert.Contains(Version, Shown);
				Form.Close();
			});
		}

		[Fact]
		public void ManualOpensTheManualPage ()
		{
			Assert.Equal(CShareData.ManualWebAddress, ClickOpened("取扱説明書ToolStripMenuItem"));
		}

		[Fact]
		public void SupportOpensTheSupportPage ()
		{
			Assert.Equal(CShareData.SupportWebAddress, ClickOpened("サポートページToolStripMenuItem"));
		}

		[Fact]
		public void BugReportCarriesTheNameAndVersion ()
		{
			// The subject is URL-escaped before it is opened, so it is unescaped here to be
			// compared with the product name and version.
			string Address = Uri.UnescapeDataString(ClickOpened("不具合報告ToolStripMenuItem"));
			Assert.StartsWith(CShareData.ErrorReportAddress, Address);
			Assert.Contains("音量メモリ " + Version, Address);
		}

		[Fact]
		public void VersionCheckTellsNewestNewerOrFailed ()
		{
			string Shipped = CShareData.NewestVersionAddress;
			string Newer = Path.Combine(Ui.Folder, "newer.txt");
			File.WriteAllText(Newer, "1.2.0");
			Ui.Run(() =>
			{
				CMainForm Form = Ui.Start(new CAppData());
				try
				{
					// The shipped NewestVersion.txt is expected to name no version newer than the
					// program's own.
					Assert.Contains("最新バージョンです", ClickDialogs(Form, "バージョンアップチェックToolStripMenuItem").Single());
					CShareData.NewestVersionAddress = new Uri(Newer).AbsoluteUri;
					// 1.2.0 is expected to be newer than the program's version, so the message
					// names it.
					Assert.Contains("1.2.0", ClickDialogs(Form, "バージョンアップチェックToolStripMenuItem").Single());
					// and at every start
					Assert.Contains("1.2.0", Ui.Dialogs(() => Ui.Start(new CAppData()).Close()).Single());
					// A missing file makes the download throw, so GetNewestVersion returns null
					// and the failure message is shown.
					CShareData.NewestVersionAddress = new Uri(Path.Combine(Ui.Folder, "missing.txt")).AbsoluteUri;
					Assert.Contains("できませんでした", ClickDialogs(Form, "バージョンアップチェックToolStripMenuItem").Single());
				}
				finally
				{
					// NewestVersionAddress is a static field that other tests read, so it is
					// restored even when an assertion fails.
					CShareData.NewestVersionAddress = Shipped;
					Form.Close();
				}
			});
		}
	}
}
