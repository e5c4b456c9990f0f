/*
 * Fills the version dialog's labels from a CShareData, which GetShareData builds from the running
 * application's product name and version.
 */
using DllShare;
namespace 音量メモリ
{
	public partial class Cバージョン情報 : Form
	{
		public Cバージョン情報 ( CShareData ShareData )
		{
			InitializeComponent();
			L_Name.Text = ShareData.ProductName;
			L_Version.Text = "バージョン " + ShareData.ProductVersion;
		}

		internal static CShareData GetShareData ()
		{
			return new CShareData() { ProductName = Application.ProductName, ProductVersion = Application.ProductVersion };
		}
	}
}
