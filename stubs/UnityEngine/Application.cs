// Stand-in for Unity's UnityEngine.Application: persistentDataPath is a folder on this machine, which the host may set.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BigSwordJuggler");

		public static string persistentDataPath
		{
			get { return Directory.CreateDirectory(path).FullName; }
			set { path = value; }
		}
	}
}
