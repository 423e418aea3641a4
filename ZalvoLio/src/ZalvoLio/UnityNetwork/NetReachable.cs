/*
 * Keeps a System.Timers.Timer and the last reachability status for network detection, together
 * with a static instance field and a lock object. The timer type raises its elapsed event on a
 * thread-pool thread, not on Unity's main thread.
 */
using System;
using System.Threading;
using ZalvoLio.UnityNetwork;
using ZalvoLio;

namespace ZalvoLio.UnityNetwork
{
    public class NetReachable
    {
        private System.Timers.Timer mTimer;//计时器  

        private NetworkApiReachabilityStatus mNetStatus;

        public static NetReachable instance;
         
        private static Object statusLock = null;

        public void startDetect()
        {
        }
        public void stopDetect()
        {
        }

        private void Test()
        {
        }

        private void startTimer(int msec)
        {
        }

        /// <summary>
        /// Stops the timer if it is running, closes it, then clears the field. A second call finds
        /// the field null and does nothing.
        /// </summary>
        private void stopTimer()
        {
            if (this.mTimer != null)
            {
                if (this.mTimer.Enabled == true)
                {
                    this.mTimer.Stop();
                }
                this.mTimer.Close();
                this.mTimer = null;
            }
        }

        //时间到调用函数 
        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {

        }
    }

    /// <summary>
    /// How the device reaches the network, as NetReachable last saw it.
    /// </summary>
    public enum NetworkApiReachabilityStatus
    {
    }
}
