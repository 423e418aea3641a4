using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace ZalvoLio
{
	public static class ImageUtils
	{
		/// <summary>
		/// The key the image of url is cached under: the MD5 of the url, in hex.
		/// </summary>
		public static string CacheKeyFromURL(string url)
		{
			return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(url))).ToLowerInvariant();
		}

		/// <summary>
		/// The key of the image of url as shown within width x height, cropped or not.
		/// </summary>
		public static string CacheKeyFromURL(string url, bool crop, int width, int height)
		{
			return CacheKeyFromURL(url) + (crop ? "_crop_" : "_") + width + "x" + height;
		}

		/// <summary>
		/// A texture of the PNG or JPEG bytes, null when they are neither.
		/// </summary>
		public static Texture2D TextureFromBytes(byte[] bytes)
		{
			Texture2D texture = new Texture2D(2, 2);
			return texture.LoadImage(bytes) ? texture : null;
		}

		/// <summary>
		/// The texture to show within width x height. Textures keep their image encoded here (the
		/// engine stand-in has no pixels to cut), so the texture is shown whole.
		/// </summary>
		public static Texture2D ClipTexture(Texture2D texture, int width, int height, bool squareClip)
		{
			return texture;
		}
	}

	/// <summary>
	/// How ImageManager answers a view: the texture cached under a key, then Loaded and Response.
	/// </summary>
	public interface ITexturable
	{
		void SetTexture(string cacheKey);
		void Loaded();
		void Response();
	}

	/// <summary>
	/// The images held: textures in memory (the least recently used dropped first) and the
	/// downloaded bytes in files, both by cache key.
	/// </summary>
	public static class ResourceCache
	{
		public static readonly MemoryCache<Texture2D> Instance = new MemoryCache<Texture2D>(64);
		public static readonly FileCache<Texture2D> Files = new FileCache<Texture2D>(System.IO.Path.Combine(Application.persistentDataPath, "images"));
	}

	public class ResourceManager
	{
		private static ResourceManager instance;

		public static ResourceManager Instance()
		{
			if (instance == null)
				instance = new ResourceManager();
			return instance;
		}

		/// <summary>
		/// Gives back the memory of the textures just destroyed.
		/// </summary>
		public void FreeMemory()
		{
			GC.Collect();
		}
	}
}
