// Stand-in for Unity's UnityEngine.Resources: Load<Sprite>(path) reads Resources/<path>.png beside the program.
using System;
using System.Buffers.Binary;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		public static T Load<T> (string path) where T : Object
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			if (!File.Exists(file))
				return null;

			// a PNG's width and height stand at bytes 16 and 20
			byte[] png = File.ReadAllBytes(file);
			Sprite sprite = Sprite.Create(null, new Rect(0, 0, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20))), new Vector2(0.5f, 0.5f));
			sprite.name = Path.GetFileName(path);
			return sprite as T;
		}
	}
}
