using UnityEngine;

namespace ZalvoLio.Cupid.Client
{
    /// <summary>
    /// The client's log: a message, formatted with its arguments when there are any.
    /// </summary>
    public static class TMDebug
    {
        public static void Log(string format, params object[] args)
        {
            Debug.Log(args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
