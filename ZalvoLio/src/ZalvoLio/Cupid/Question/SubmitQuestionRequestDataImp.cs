namespace ZalvoLio.Cupid.Question {
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus.Data;
    using ZalvoLio.Protocol.Venus;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 提交题目的时候处理服务器返回的数据.
    /// </summary>
    public class SubmitQuestionRequestDataImp : IRequestDataInterface<SubmitAtOwnerRsp>, IRequestDataInterface<SubmitAtOtherRsp>
    {
        /// <summary>
        /// 当前显示的控制器.
        /// </summary>
        AnswerQuestionController answerQuestionController;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalvoLio.Cupid.Question.SubmitQuestionRequestDataImp"/> class.
        /// </summary>
        /// <param name="answerQuestionController">Answer question controller.</param>
        public SubmitQuestionRequestDataImp(AnswerQuestionController answerQuestionController)
        {
        }

        #region 提交答案反馈结果接口实现
        /// <summary>
        /// Raises the start event.
        /// </summary>
        void IRequestDataInterface<SubmitAtOtherRsp>.OnStart() 
        {
        }

        /// <summary>
        /// Raises the end event.
        /// </summary>
        void IRequestDataInterface<SubmitAtOwnerRsp>.OnEnd()
        {
        }

        /// <summary>
        /// Raises the failed event.
        /// </summary>
        /// <param name="msgInfos">Message infos.</param>
        void IRequestDataInterface<SubmitAtOwnerRsp>.OnFailed(MsgInfo msgInfos)
        {
        }
        #endregion

        #region 获取匹配问题接口实现
        /// <summary>
        /// Raises the start event.
        /// </summary>
        void IRequestDataInterface<SubmitAtOwnerRsp>.OnStart()
        {
        }

        /// <summary>
        /// Raises the end event.
        /// </summary>
        void IRequestDataInterface<SubmitAtOtherRsp>.OnEnd()
        {
        }

        /// <summary>
        /// Raises the failed event.
        /// </summary>
        /// <param name="msgInfos">Message infos.</param>
        void IRequestDataInterface<SubmitAtOtherRsp>.OnFailed(MsgInfo msgInfos)
        {
        }
        #endregion

        /// <summary>
        /// 回答问题成功.
        /// </summary>
        /// <param name="result">返回结果.</param>
        public void OnSuccess(SubmitAtOwnerRsp result)
        {
        }

        /// <summary>
        /// 提交我的答案成功.
        /// </summary>
        /// <param name="result">返回结果.</param>
        public void OnSuccess(SubmitAtOtherRsp result)
        {
        }
    }
}
