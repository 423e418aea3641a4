// Plain stand-in for the Unity engine (UnityEngine.dll): coroutines and the yield instructions they wait on.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;

		public WaitForSeconds(float seconds)
		{
			m_Seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }

		public object Current
		{
			get { return null; }
		}

		public bool MoveNext()
		{
			return keepWaiting;
		}

		public virtual void Reset()
		{
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		/// <summary>
		/// This AsyncOperation counts as finished from the start, so a coroutine that yields one
		/// waits only until a later frame's pass. In Unity, isDone stays false until the operation
		/// has completed.
		/// </summary>
		public bool isDone { get; internal set; } = true;
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Routine;
		internal string m_MethodName;
		internal object m_Wait;
		internal int m_WaitFrame;
		internal float m_WaitUntil;
		internal bool m_Done;
		internal bool m_Stepping;
		internal int m_LastStepFrame = -1;
		internal readonly List<Coroutine> m_Waiters = new List<Coroutine>();

		internal Coroutine()
		{
		}
	}

	internal static class Coroutines
	{
		private static readonly List<Coroutine> s_Running = new List<Coroutine>();

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (Object.IsDead(owner) || owner.gameObject == null || !owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + (owner != null ? owner.name : "") + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine { m_Owner = owner, m_Routine = routine, m_MethodName = methodName };
			s_Running.Add(co);
			Step(co);
			return co;
		}

		private static void Step(Coroutine co)
		{
			if (co.m_Done || co.m_Stepping) return;
			co.m_Stepping = true;
			try
			{
				while (!co.m_Done)
				{
					bool moved;
					try
					{
						moved = co.m_Routine.MoveNext();
					}
					catch (Exception e)
					{
						PlayerLoop.Report(e);
						moved = false;
					}
					co.m_LastStepFrame = Time.frameCount;
					if (!moved || co.m_Done)
					{
						Finish(co, true);
						return;
					}
					object current = co.m_Routine.Current;
					co.m_Wait = current;
					co.m_WaitFrame = Time.frameCount;
					IEnumerator nested = current as IEnumerator;
					if (nested != null && !(current is CustomYieldInstruction))
					{
						Coroutine child = new Coroutine { m_Owner = co.m_Owner, m_Routine = nested };
						child.m_Waiters.Add(co);
						co.m_Wait = child;
						s_Running.Add(child);
						Step(child);
						if (child.m_Done) continue;
						return;
					}
					Coroutine other = current as Coroutine;
					if (other != null)
					{
						if (other.m_Done) continue;
						other.m_Waiters.Add(co);
						return;
					}
					WaitForSeconds wait = current as WaitForSeconds;
					if (wait != null) co.m_WaitUntil = Time.time + wait.m_Seconds;
					return;
				}
			}
			finally
			{
				co.m_Stepping = false;
			}
		}

		private static void Finish(Coroutine co, bool resumeWaiters)
		{
			co.m_Done = true;
			s_Running.Remove(co);
			if (!resumeWaiters) return;
			foreach (Coroutine w in co.m_Waiters.ToArray())
			{
				if (!w.m_Done && !w.m_Stepping && ReferenceEquals(w.m_Wait, co)) Step(w);
			}
		}

		private static bool Ready(Coroutine co)
		{
			object wait = co.m_Wait;
			if (wait is WaitForEndOfFrame) return false;
			if (co.m_LastStepFrame == Time.frameCount) return false;
			Coroutine other = wait as Coroutine;
			if (other != null) return other.m_Done;
			if (wait is WaitForSeconds) return Time.time + 1e-6f >= co.m_WaitUntil;
			WWW www = wait as WWW;
			if (www != null) return www.isDone;
			CustomYieldInstruction custom = wait as CustomYieldInstruction;
			if (custom != null) return !custom.keepWaiting;
			AsyncOperation op = wait as AsyncOperation;
			if (op != null) return op.isDone;
			return Time.frameCount > co.m_WaitFrame;
		}

		/// <summary>Resumes every coroutine whose wait is over (after Update).</summary>
		internal static void RunPass()
		{
			foreach (Coroutine co in s_Running.ToArray())
			{
				if (co.m_Done || co.m_Stepping) continue;
				if (!OwnerAlive(co))
				{
					Finish(co, false);
					continue;
				}
				if (Ready(co)) Step(co);
			}
		}

		/// <summary>Resumes coroutines that yielded WaitForEndOfFrame.</summary>
		internal static void RunEndOfFramePass()
		{
			foreach (Coroutine co in s_Running.ToArray())
			{
				if (co.m_Done || co.m_Stepping || !(co.m_Wait is WaitForEndOfFrame)) continue;
				if (!OwnerAlive(co))
				{
					Finish(co, false);
					continue;
				}
				Step(co);
			}
		}

		private static bool OwnerAlive(Coroutine co)
		{
			return !Object.IsDead(co.m_Owner) && co.m_Owner.gameObject != null && co.m_Owner.gameObject.activeInHierarchy;
		}

		internal static void StopAll(MonoBehaviour owner)
		{
			foreach (Coroutine co in s_Running.ToArray())
			{
				if (ReferenceEquals(co.m_Owner, owner)) Finish(co, false);
			}
		}

		internal static void Clear()
		{
			foreach (Coroutine co in s_Running) co.m_Done = true;
			s_Running.Clear();
		}
	}
}
