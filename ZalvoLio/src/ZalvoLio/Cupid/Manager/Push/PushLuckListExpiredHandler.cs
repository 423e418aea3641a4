/*
 * Implements IPushHandler; its HandlerPushMessage returns without reading the PushMessageReq it
 * receives.
 */
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Manager.Push
{
	public class PushLuckListExpiredHandler : IPushHandler
	{
		public PushLuckListExpiredHandler()
		{
		}

		public void HandlerPushMessage(PushMessageReq pushRsp)
		{
		}
	}
}
