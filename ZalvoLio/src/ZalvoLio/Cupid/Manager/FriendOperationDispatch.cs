/*
 * Three public classes without fields or methods, so instances hold no state and share nothing
 * with each other.
 */
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;

namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// These three classes only have empty constructors.
    /// </summary>
    public class FriendOperationDispatch
    {
        public FriendOperationDispatch()
        {
        }
    }

    public class FriendTypeOperation
    {
        /// <summary>
        /// This explicit empty constructor matches the public parameterless one C# would otherwise
        /// generate.
        /// </summary>
        public FriendTypeOperation ()
        {
		}
    }

    public class FriendEventManager
    {
        public FriendEventManager()
        {
        }
    }

}
