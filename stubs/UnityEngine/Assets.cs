// Plain stand-in for the Unity engine (UnityEngine.dll): textures, materials, shaders, sprites, fonts, animation
// curves and scriptable objects, as plain objects in memory (nothing is drawn).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextureFormat
	{
		RGBA32 = 4
	}

	public enum FilterMode
	{
		Point = 0,
		Bilinear = 1
	}

	public enum TextureWrapMode
	{
		Repeat = 0,
		Clamp = 1
	}

	public class Texture : Object
	{
		internal int m_Width;
		internal int m_Height;

		public virtual int width
		{
			get { return m_Width; }
			set { m_Width = value; }
		}

		public virtual int height
		{
			get { return m_Height; }
			set { m_Height = value; }
		}

		public TextureWrapMode wrapMode { get; set; } = TextureWrapMode.Repeat;
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public int anisoLevel { get; set; } = 1;
	}

	public class Texture2D : Texture
	{
		private byte[] m_ImageData;

		/// <summary>A small black texture.</summary>
		public static Texture2D blackTexture
		{
			get { return new Texture2D(4, 4); }
		}

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
		{
		}

		/// <summary>
		/// mipmap is ignored here; Unity allocates a mip chain when it is true.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_Width = width;
			m_Height = height;
			this.format = format;
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear) : this(width, height, format, mipmap)
		{
		}

		public TextureFormat format { get; private set; }

		/// <summary>Keeps the PNG or JPEG bytes and takes the image's size from them; false when they are neither.</summary>
		public bool LoadImage(byte[] data)
		{
			return LoadImage(data, false);
		}

		/// <summary>
		/// markNonReadable is ignored here, unlike Unity, where true leaves the texture unreadable
		/// from scripts after loading.
		/// </summary>
		public bool LoadImage(byte[] data, bool markNonReadable)
		{
			int w, h;
			if (data == null || !ImageSize.TryRead(data, out w, out h)) return false;
			m_ImageData = (byte[])data.Clone();
			m_Width = w;
			m_Height = h;
			format = TextureFormat.RGBA32;
			return true;
		}
	}

	/// <summary>Reads the pixel size from PNG and JPEG headers.</summary>
	internal static class ImageSize
	{
		internal static bool TryRead(byte[] d, out int width, out int height)
		{
			width = height = 0;
			if (d.Length >= 24 && d[0] == 0x89 && d[1] == (byte)'P' && d[2] == (byte)'N' && d[3] == (byte)'G')
			{
				width = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
				height = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
				return true;
			}
			if (d.Length >= 4 && d[0] == 0xFF && d[1] == 0xD8)
			{
				int i = 2;
				while (i + 9 < d.Length)
				{
					if (d[i] != 0xFF)
					{
						i++;
						continue;
					}
					byte marker = d[i + 1];
					if (marker == 0xFF)
					{
						i++;
						continue;
					}
					if (marker == 0xD8 || marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7))
					{
						i += 2;
						continue;
					}
					int length = (d[i + 2] << 8) | d[i + 3];
					bool sof = marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC;
					if (sof)
					{
						height = (d[i + 5] << 8) | d[i + 6];
						width = (d[i + 7] << 8) | d[i + 8];
						return true;
					}
					i += 2 + length;
				}
			}
			return false;
		}
	}

	public class Shader : Object
	{
		private Shader(string name)
		{
			this.name = name;
		}

		public static Shader Find(string name)
		{
			// Any name gives a new Shader here, unlike Unity, which returns null for a shader it
			// cannot find.
			return new Shader(name);
		}
	}

	public class Material : Object
	{
		private readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			foreach (KeyValuePair<string, object> p in source.m_Properties) m_Properties[p.Key] = p.Value;
			renderQueue = source.renderQueue;
		}

		public Shader shader { get; set; }
		public int renderQueue { get; set; } = -1;

		public Texture mainTexture
		{
			get { return GetTexture("_MainTex"); }
			set { SetTexture("_MainTex", value); }
		}

		public void SetTexture(string propertyName, Texture texture) { m_Properties[propertyName] = texture; }

		public Texture GetTexture(string propertyName)
		{
			object v;
			return m_Properties.TryGetValue(propertyName, out v) ? v as Texture : null;
		}
	}

	public class Sprite : Object
	{
	}

	public enum FontStyle
	{
	}

	public class Font : Object
	{
		public Font()
		{
		}

		public Font(string name)
		{
			this.name = name;
		}
	}

	public enum WrapMode
	{
		Loop = 2,
		PingPong = 4,
		Default = 0
	}

	public struct Keyframe
	{
		public Keyframe(float time, float value) : this(time, value, 0f, 0f)
		{
		}

		public Keyframe(float time, float value, float inTangent, float outTangent)
		{
			this.time = time;
			this.value = value;
			this.inTangent = inTangent;
			this.outTangent = outTangent;
		}

		public float time { get; set; }
		public float value { get; set; }
		public float inTangent { get; set; }
		public float outTangent { get; set; }
	}

	[Serializable]
	public class AnimationCurve
	{
		private List<Keyframe> m_Keys = new List<Keyframe>();

		public AnimationCurve(params Keyframe[] keys)
		{
			if (keys != null) this.keys = keys;
		}

		public Keyframe[] keys
		{
			get { return m_Keys.ToArray(); }
			set
			{
				m_Keys = new List<Keyframe>(value ?? new Keyframe[0]);
				m_Keys.Sort((a, b) => a.time.CompareTo(b.time));
			}
		}
	}

	public class ScriptableObject : Object
	{
	}
}
