/*
 * Thin wrappers over File and Application for the save folder. They write a whole XMemoryStream's
 * bytes and read a file back into one.
 */
using System.IO;
using UnityEngine;

public class XFileManager
{
	public static string PersistentDataPath ()
	{
		return Application.persistentDataPath;
	}

	public static bool Exists (string path)
	{
		return File.Exists(path);
	}

	public static void Remove (string path)
	{
		File.Delete(path);
	}

	public static void Write (string path, XMemoryStream memoryStream)
	{
		File.WriteAllBytes(path, memoryStream.ToArray());
	}

	public static XMemoryStream LoadAsMemoryStream (string path)
	{
		XMemoryStream memoryStream = new XMemoryStream();
		memoryStream.Write(File.ReadAllBytes(path));
		// Rewinds to 0 so that reads start at the file's first byte, not at its end.
		memoryStream.Position = 0;
		return memoryStream;
	}
}
