/*
 * A class holding a Hashtable of dispatchers, with register and unregister calls keyed by CMD_ID,
 * plus a static instance field.
 */
using System.Collections;

namespace ZalvoLio.UnityNetwork
{
    public class NetResponseTest
    {
        protected static NetResponseTest _instance = null;

        /// <summary>
        /// 事件分发表
        /// </summary>
        private Hashtable mEventDispathTable;

        public void RegisterTestCallBack(CMD_ID cmd, INetDispatch obj)
        {
        }

        public void UnRegisterTestCallBack(CMD_ID cmd)
        {
        }
    }
}
