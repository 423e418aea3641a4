// Plain stand-in for the Unity engine (UnityEngine.dll): Animation, AnimationClip, Animator and AssetBundle as
// in-memory state (no clip is ever sampled).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationClip : Object
	{
		public float length { get; set; }
		public WrapMode wrapMode { get; set; }
	}

	public class AnimationState
	{
		public AnimationClip clip { get; internal set; }
		public string name { get; internal set; }
		public bool enabled { get; set; }

		public WrapMode wrapMode { get; set; }

		public float length
		{
			get { return clip != null ? clip.length : 0f; }
		}
	}

	/// <summary>Keeps its clips and which one is playing; a clip plays for its length in game time.</summary>
	public class Animation : Behaviour, IEnumerable
	{
		private readonly List<AnimationState> m_States = new List<AnimationState>();
		private AnimationState m_Playing;
		private float m_PlayStart;

		public AnimationClip clip { get; set; }

		public AnimationState this[string name]
		{
			get { return m_States.Find(s => s.name == name); }
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			RemoveClip(newName);
			m_States.Add(new AnimationState { clip = clip, name = newName, wrapMode = clip != null ? clip.wrapMode : WrapMode.Default });
		}

		public void RemoveClip(string clipName)
		{
			m_States.RemoveAll(s => s.name == clipName);
		}

		public bool isPlaying
		{
			get { return IsPlaying(null); }
		}

		public bool IsPlaying(string name)
		{
			if (m_Playing == null || (name != null && m_Playing.name != name)) return false;
			bool loops = m_Playing.wrapMode == WrapMode.Loop || m_Playing.wrapMode == WrapMode.PingPong;
			return loops || Time.time - m_PlayStart < m_Playing.length;
		}

		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			if (state == null && clip != null && clip.name == animation)
			{
				AddClip(clip, animation);
				state = this[animation];
			}
			if (state == null) return false;
			m_Playing = state;
			m_PlayStart = Time.time;
			state.enabled = true;
			return true;
		}

		public void Stop()
		{
			if (m_Playing != null) m_Playing.enabled = false;
			m_Playing = null;
		}

		public void Stop(string name)
		{
			if (m_Playing != null && m_Playing.name == name) Stop();
		}

		public IEnumerator GetEnumerator()
		{
			return m_States.ToArray().GetEnumerator();
		}
	}

	/// <summary>Keeps the parameters scripts set; there is no state machine.</summary>
	public class Animator : Behaviour
	{
		private readonly Dictionary<string, object> m_Parameters = new Dictionary<string, object>();

		public void Play(string stateName)
		{
			// Only records the name here; unlike Unity, no state is entered or evaluated.
			m_Parameters["<state>"] = stateName;
		}
	}

	public class AssetBundle : Object
	{
	}
}
