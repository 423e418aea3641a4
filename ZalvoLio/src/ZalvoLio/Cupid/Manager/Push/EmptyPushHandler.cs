/*
 * Implements IPushHandler with an empty HandlerPushMessage, so pushes are ignored.
 */
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Manager.Push
{
	public class EmptyPushHandler : IPushHandler
	{
		public EmptyPushHandler()
		{
		}

		public void HandlerPushMessage(PushMessageReq pushRsp)
		{
		}
	}
}
