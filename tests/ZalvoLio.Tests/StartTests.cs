/*
 * Runs two unrelated checks. The first shows that a StartProcess component adds itself to
 * EventManager's private netEventHandler delegate by its first frame and is gone from it once
 * destroyed, read through reflection. The second checks how TdrDateTime splits a 64-bit value into
 * date and time and packs it back.
 */
using System;
using System.Reflection;
using lansaria_tdr_csharp;
using UnityEngine;
using Xunit;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Tests
{
    // The start, and TDR date and time packing.
    [Collection("engine")]
    public class StartTests
    {
        /// <summary>
        /// Reads the private multicast delegate through reflection; it is null once every handler
        /// has been removed, which the check after Destroy allows.
        /// </summary>
        static Delegate NetHandlers()
        {
            var field = typeof(EventManager).GetField("netEventHandler", BindingFlags.NonPublic | BindingFlags.Instance);
            return (Delegate)field.GetValue(EventManager.GetInstance());
        }

        [Fact]
        public void StartRegistersItsNetHandlerUntilDestroyed()
        {
            PlayerLoop.Reset();
            var go = new GameObject("StartProcess");
            var start = go.AddComponent<StartProcess>();
            PlayerLoop.RunFrame();
            // Handlers are matched by delegate target, so the component is found whichever method
            // it registered.
            Assert.Contains(start, Array.ConvertAll(NetHandlers().GetInvocationList(), d => d.Target));

            UnityEngine.Object.Destroy(go);
            PlayerLoop.RunFrame();
            var left = NetHandlers();
            Assert.True(left == null || Array.IndexOf(Array.ConvertAll(left.GetInvocationList(), d => d.Target), start) < 0);
            // No frame of the destroy path may throw; PlayerLoop.Exceptions collects whatever did.
            Assert.Empty(PlayerLoop.Exceptions);
            ZalvoLio.UnityNetwork.NetworkService.instance.resetService();
        }

        [Fact]
        public void TdrDateTimePacksBothHalves()
        {
            // The low 32 bits hold the date (0x0001 year 1, 0x02 month 2, 0x03 day 3) and the high
            // 32 bits hold the time (0x000C hour 12, 0x1E minute 30, 0x2D second 45).
            var value = new TdrDateTime(0x000C1E2D00010203UL);
            Assert.Equal(1, value.tdrDate.nYear);
            Assert.Equal(2, value.tdrDate.bMon);
            Assert.Equal(3, value.tdrDate.bDay);
            Assert.Equal(12, value.tdrTime.nHour);
            Assert.Equal(30, value.tdrTime.bMin);
            Assert.Equal(45, value.tdrTime.bSec);
            ulong packed;
            value.toDateTime(out packed);
            Assert.Equal(0x000C1E2D00010203UL, packed);

            // With no time half, packing yields only the date bits in the low 32 bits.
            value.tdrTime = null;
            value.toDateTime(out packed);
            Assert.Equal(0x00010203UL, packed);
        }
    }
}
