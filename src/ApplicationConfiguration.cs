namespace 音量メモリ
{
	// What the Windows Forms generator of .NET 6 and later writes, for net48
	internal static class ApplicationConfiguration
	{
		public static void Initialize ()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
		}
	}
}
