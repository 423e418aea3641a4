/*
 * Implements IPushHandler; HandlerPushMessage has an empty body, so calls have no effect.
 */
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Manager.Push
{
	public class PushClickOutHandler : IPushHandler
	{
		public PushClickOutHandler()
		{
		}

		public void HandlerPushMessage(PushMessageReq pushRsp)
		{
		}
	}
}
