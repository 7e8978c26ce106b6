/*
 * Saves the current dungeon and hero controllers to one file in the persistent data path, and
 * loads them back. SaveToFile writes a version integer, then an AES-256 encrypted block holding
 * the dungeon followed by the hero. LoadFromFile reads the version and passes the rest to the
 * matching reader, which must read the two controllers in that same order. A focus flag follows
 * pause, resume and quit events.
 */
using UnityEngine;

public class GameSaveDataManager : XSingleton<GameSaveDataManager>
{
	bool focus = false;
	int version = 1;	// Save Data Version
	
	public string SaveFileName()
	{
		return "SaveFile.dat";
	}
	
	public string EncryptionKey()
	{
		return "EncryptionKey";
	}
		
	public string SaveFilePath()
	{
		string savingDirectory = XFileManager.PersistentDataPath();
		savingDirectory = savingDirectory.Append("/");
			
		string path = savingDirectory.Append(SaveFileName());
		return path;
	}
		
	public bool SaveFileExists()
	{
		return XFileManager.Exists(SaveFilePath());
	}
	
	public void SaveFileRemove()
	{
		if(SaveFileExists() == true)
		{
			XFileManager.Remove(SaveFilePath());
		}
	}
	
	public void SaveToFile()
	{
		SaveFileRemove();
		
		XMemoryStream save = new XMemoryStream();
		save.Write(version);
		
		XMemoryStream saveData = new XMemoryStream();
		saveData.Write(DungeonManager.Instance.CurrentDungeonController());
		saveData.Write(HeroManager.Instance.CurrentHeroController());
		
		// Rewinds to the start so ReadBytes takes the whole serialized payload before it is
		// encrypted.
		saveData.Position = 0;
		save.Write(XEncryptionAES.Encrypt256(saveData.ReadBytes(), EncryptionKey()));
		
		save.Position = 0;
		XFileManager.Write(SaveFilePath(), save);
	}
	
	public void LoadFromFile()
	{
		if(XFileManager.Exists(SaveFilePath()) == false)
		{
			return;
		}
		
		XMemoryStream allFile = XFileManager.LoadAsMemoryStream(SaveFilePath());
		int version = allFile.ReadInt();
		// Only version 1 is handled; any other value returns without changing any state.
		switch(version)
		{
		case 1:
			LoadFromFile_Ver1(allFile);
			break;
		}
	}
	
	void LoadFromFile_Ver1(XMemoryStream memoryStream)
	{
		XMemoryStream decrypt = new XMemoryStream();
		{
			// Must use the same key as Encrypt256 in SaveToFile, or the dungeon and hero reads
			// below get the wrong bytes.
			byte[] decryptedBytes = XEncryptionAES.Decrypt256(memoryStream.ReadBytes(), EncryptionKey());
			decrypt.Write(decryptedBytes);
		}
		
		decrypt.Position = 0;
		
		DungeonManager.Instance.CurrentDungeonController().ReadFrom(decrypt);
		HeroManager.Instance.CurrentHeroController().ReadFrom(decrypt);
		
		// Monsters are not in the saved data, so they are reset instead of restored.
		MonsterManager.Instance.Reset();
	}
	
	public void OnSuspend()
	{
		if (!focus)
			return;
		
		focus = false;
	}
	
	public void OnResume()
	{
		if (focus)
			return;
			
		focus = true;
	}

	void OnApplicationPause(bool pauseStatus)
	{
        if (!pauseStatus)
		{
            OnResume();
		}
        else
		{
            OnSuspend();
		}
	}
	
	void OnApplicationQuit()
	{
		OnSuspend();
	}
	
	void Awake()
	{
	}

}
