/*
 * A MonoBehaviour that pairs a Unity Awake hook with a static testHandler whose signature fits an
 * event carrying MyEventArgs.
 */
using UnityEngine;
using System;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Utilities;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.Common.Event
{
    public class Demo : MonoBehaviour
    {
        public void Awake()
        {
        }

        static void testHandler(System.Object sender, MyEventArgs args)
        {
        }
    }
}
