// Stand-in for the maker's DllShare.CFile: a settings file kept with a backup, read with one retry from it.
using System.IO;
namespace DllShare
{
	public static class CFile
	{
		public static void FileBackup ( string FilePath, string BakFilePath )
		{
			if ( File.Exists(FilePath) )
			{
				File.Copy(FilePath, BakFilePath, true);
			}
		}

		// RetryReq set: the file failed to read, so the backup is put back in its place first
		public static bool LoadFileSet ( ref bool RetryReq, string FilePath, string BakFilePath )
		{
			if ( RetryReq && File.Exists(BakFilePath) )
			{
				File.Copy(BakFilePath, FilePath, true);
			}
			return File.Exists(FilePath);
		}

		// First failure: retry from the backup; second: tell the user, and the defaults stay
		public static void LoadErrorAction ( ref bool RetryReq, string Name )
		{
			if ( RetryReq == false )
			{
				RetryReq = true;
				return;
			}
			RetryReq = false;
			MessageBox.Show(Name + "を読み込めませんでした。初期値を使います。", Application.ProductName);
		}
	}
}
