/*
 * Saves and restores the settings object to an XML file in the user's application data folder.
 * LoadFile deserializes it into the form's Data, and SaveFile serializes the form's current Data
 * back after calling CFile.FileBackup with the .xbak path.
 */
using System.IO;
using System.Xml;
using DllShare;
using System.Xml.Serialization;
namespace 音量メモリ
{
	public class CBackup
	{
		internal static void LoadFile ( CMainForm Form )
		{
			CAppData Data = new CAppData();
			bool ResultReq = false;
			bool _RetryReq = false;
			string FilePath = CApp.GetUserAppDataPath() + "\\SetupData.xml";
			string BakFilePath = CApp.GetUserAppDataPath() + "\\SetupData.xbak";
			do
			{
				// The loop stops when LoadFileSet returns false; in that case Form.Data keeps
				// whatever it held before.
				if ( CFile.LoadFileSet(ref _RetryReq, FilePath, BakFilePath) == false )
				{
					break;
				}
				XmlSerializer Serializer = new XmlSerializer(typeof(CAppData) );
				// CheckCharacters is false, so characters that are invalid in XML don't make the
				// reader throw.
				XmlReaderSettings Settings = new XmlReaderSettings()
				{
					CheckCharacters = false
				};
				using ( StreamReader sr = new StreamReader(FilePath) )
				{
					using ( XmlReader reader = XmlReader.Create(sr, Settings) )
					{
						try
						{
							Data = Serializer.Deserialize(reader) as CAppData;
							ResultReq = true;
						}
						catch
						{
							// The deserialize error goes to LoadErrorAction, which can set
							// _RetryReq to run the loop again.
							CFile.LoadErrorAction(ref _RetryReq, "SetupDataファイル");
						}
					}
				}
			} while ( ResultReq == false && _RetryReq != false );
			// The `as` cast yields null for a non-CAppData root, so this check keeps Form.Data
			// unchanged then.
			if ( ResultReq == true && Data != null )
			{
				Form.Data = Data;
			}
		}

		internal static void SaveFile ( CMainForm Form )
		{
			CAppData Data = Form.Data;
			string FilePath = CApp.GetUserAppDataPath() + "\\SetupData.xml";
			string BakFilePath = CApp.GetUserAppDataPath() + "\\SetupData.xbak";
			// The backup call comes first because the StreamWriter below truncates the existing
			// file.
			CFile.FileBackup(FilePath, BakFilePath);
			XmlSerializer Serializer = new XmlSerializer(typeof(CAppData));
			using ( StreamWriter sw = new StreamWriter(FilePath) )
			{
				Serializer.Serialize(sw, Data);
				sw.Flush();
			}
		}
	}
}
