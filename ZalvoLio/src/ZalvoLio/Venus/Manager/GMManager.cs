/*
 * Implements IRecycle and declares two article requests, each taking a request object and an
 * IRequestDataInterface for its matching response. All bodies are empty, so neither request sends
 * anything.
 */
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;

namespace ZalvoLio.Venus.Manager
{
	public class GMManager : IRecycle
	{
		private static GMManager mInstance;

		public GMManager()
		{
		}

		public void OnRecycle()
		{
		}

		public void ReqCancelRecommendArticleReq(CancelRecommendArticleReq tag, IRequestDataInterface<CancelRecommendArticleRsp> requestCallback)
		{
		}

		public void ReqRecommendArticleReq(RecommendArticleReq tag, IRequestDataInterface<RecommendArticleRsp> requestCallback)
		{
		}
	}
}
