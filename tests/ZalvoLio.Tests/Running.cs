extern alias server;
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Login;
using ZalvoLio.Venus.Manager;
using GameServer = server::ZalvoLio.Server.GameServer;

namespace ZalvoLio.Tests
{
    /// <summary>The program as the tests run it: started against a server stand-in, frames run until a result.</summary>
    static class Running
    {
        // A serialized field, as the scene would set it, found on the type or a base type.
        static FieldInfo FieldOf(object target, string field)
        {
            FieldInfo f = null;
            for (Type t = target.GetType(); f == null && t != null; t = t.BaseType)
                f = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return f;
        }

        public static void Set(object target, string field, object value) { FieldOf(target, field).SetValue(target, value); }

        public static T Get<T>(object target, string field) { return (T)FieldOf(target, field).GetValue(target); }

        public static T Make<T>(string name, Transform parent = null) where T : Component
        {
            var go = new GameObject(name);
            if (parent != null) go.transform.parent = parent;
            return go.AddComponent<T>();
        }

        public static void FreshLoginFolder(string user)
        {
            NetFilePath.instance.m_LoginInfoPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "zl-login-" + Guid.NewGuid().ToString("N")) + System.IO.Path.DirectorySeparatorChar;
            Directory.CreateDirectory(NetFilePath.instance.m_LoginInfoPath);
            NetFilePath.instance.UserID = user;
        }

        // A fresh engine with the runner the start makes, whose frames take the replies, timeouts and upload
        // completions, for a test that starts no program.
        public static void FreshFrames()
        {
            PlayerLoop.Reset();
            Make<ZalvoLio.Cupid.Plugins.IAPComponent.MonoBehaviourExt>("MonoBehaviourExt");
        }

        // Replies come in the frames; a loaded machine may take some seconds.
        public static void RunUntil(Func<bool> done)
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(20);
            while (!done() && DateTime.UtcNow < deadline)
            {
                PlayerLoop.RunFrame();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        // Starts the program, with a fresh login manager, against a server stand-in on a free
        // port, and waits for the guest login of the start.
        public static GameServer StartWithServer()
        {
            PlayerLoop.Reset();
            FreshLoginFolder("");
            CommLoginManager.Instance.OnRecycle();
            NetManager.Instance.ticket = null;
            var stand = new GameServer();
            Environment.SetEnvironmentVariable("ZALVOLIO_SERVER_PORT", stand.Start(0).ToString());
            new GameObject("StartProcess").AddComponent<StartProcess>();
            RunUntil(() => NetManager.Instance.ticket != null);
            return stand;
        }

        // The address (an upload's URL) serves the bytes.
        public static void AssertServes(byte[] bytes, string url)
        {
            var www = new WWW(url);
            RunUntil(() => www.isDone);
            Assert.Equal(bytes, www.bytes);
        }

        public static void Stop(GameServer stand)
        {
            NetworkService.instance.resetService();
            stand.Stop();
        }

    }
}
