// Plain stand-in for the Unity engine (UnityEngine.dll): the player loop that runs frames. This class is the
// stand-in's own (Unity runs its loop natively); the host example and the tests drive it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		private static readonly List<Exception> s_Exceptions = new List<Exception>();
		private static bool s_Running;

		/// <summary>Seconds each frame advances the clock (unscaled). Default 1/60 s.</summary>
		public static float FrameDuration = 1f / 60f;

		/// <summary>Exceptions thrown by script callbacks (they are logged and the frame goes on, as in the engine).</summary>
		public static IList<Exception> Exceptions
		{
			get { return s_Exceptions; }
		}

		/// <summary>
		/// Runs one frame: advances Time, then Start, FixedUpdate, Update, due Invokes, coroutines, LateUpdate,
		/// end-of-frame coroutines, and finally the pending Destroys.
		/// </summary>
		public static void RunFrame()
		{
			if (s_Running) throw new InvalidOperationException("PlayerLoop.RunFrame called from inside a frame.");
			s_Running = true;
			try
			{
				Time.Advance(FrameDuration);
				Input.BeginFrame();
				Lifecycle.RunStarts();
				Lifecycle.RunPhase("FixedUpdate");
				Lifecycle.RunPhase("Update");
				Lifecycle.RunInvokes();
				Coroutines.RunPass();
				Lifecycle.RunPhase("LateUpdate");
				Coroutines.RunEndOfFramePass();
				Lifecycle.ProcessPendingDestroys();
				Input.EndFrame();
			}
			finally
			{
				s_Running = false;
			}
		}

		public static void RunFrames(int n)
		{
			for (int i = 0; i < n; i++) RunFrame();
		}

		/// <summary>Destroys every live object (OnDisable/OnDestroy run), drops coroutines, invokes and input, and resets Time.</summary>
		public static void Reset()
		{
			Lifecycle.ResetAll();
			Time.ResetClock();
			Input.ResetAll();
			s_Exceptions.Clear();
		}

		internal static void Report(Exception e)
		{
			lock (s_Exceptions)
			{
				s_Exceptions.Add(e);
			}
			Debug.LogException(e);
		}
	}

	public static class Time
	{
		private static float s_TimeScale = 1f;

		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float unscaledTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static int frameCount { get; private set; }

		public static float timeScale
		{
			get { return s_TimeScale; }
			set { s_TimeScale = value; }
		}

		internal static void Advance(float step)
		{
			frameCount++;
			unscaledDeltaTime = step;
			unscaledTime += step;
			realtimeSinceStartup += step;
			deltaTime = step * s_TimeScale;
			time += deltaTime;
		}

		internal static void ResetClock()
		{
			time = 0f;
			deltaTime = 0f;
			unscaledTime = 0f;
			unscaledDeltaTime = 0f;
			realtimeSinceStartup = 0f;
			frameCount = 0;
			s_TimeScale = 1f;
		}
	}
}
