// Stand-in for the maker's DllShare version dialogs: the manual, the bug report and the update check.
using System.Net;
namespace DllShare
{
	public static class CVersionDlg
	{
		public static void ViewManual ()
		{
			CFunction.ProcessStart(CShareData.ManualWebAddress);
		}

		public static void ErrorReportReq ( CShareData Data )
		{
			string Subject = Uri.EscapeDataString("不具合報告 " + Data.ProductName + " " + Data.ProductVersion);
			CFunction.ProcessStart(CShareData.ErrorReportAddress + "?subject=" + Subject);
		}
	}

	public static class CVersionCheckDlg
	{
		public static void Check ( CShareData Data )
		{
			Version Newest = CAutoVersionCheck.GetNewestVersion();
			if ( Newest == null )
			{
				MessageBox.Show("バージョンアップチェックができませんでした。", Data.ProductName);
			}
			else if ( Newest > new Version(Data.ProductVersion) )
			{
				CAutoVersionCheck.NewVersionMessage(Data, Newest);
			}
			else
			{
				MessageBox.Show("最新バージョンです。", Data.ProductName);
			}
		}
	}

	// Asked at every start: silent unless a newer version exists
	public static class CAutoVersionCheck
	{
		public static void Check ( CShareData Data )
		{
			Version Newest = GetNewestVersion();
			if ( Newest != null && Newest > new Version(Data.ProductVersion) )
			{
				NewVersionMessage(Data, Newest);
			}
		}

		internal static void NewVersionMessage ( CShareData Data, Version Newest )
		{
			MessageBox.Show("新しいバージョン " + Newest + " があります。", Data.ProductName);
		}

		internal static Version GetNewestVersion ()
		{
			try
			{
				using ( WebClient Client = new WebClient() )
				{
					return new Version(Client.DownloadString(CShareData.NewestVersionAddress).Trim());
				}
			}
			catch ( Exception )
			{
				return null;
			}
		}
	}
}
