// A small working replacement for TmUftFramework's GameCacheManager: a texture read from a file of
// this machine.
using System.IO;
using UnityEngine;

namespace TmUftFramework
{
	public static class GameCacheManager
	{
		/// <summary>The picture in the file at path as a texture; null when there is no such file.</summary>
		public static Texture2D LoadTexture(string path)
		{
			if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
			Texture2D texture = new Texture2D(2, 2);
			texture.LoadImage(File.ReadAllBytes(path));
			return texture;
		}
	}
}
