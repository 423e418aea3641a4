namespace ZalvoLio.Net
{
    /// <summary>The data of SCENE_RESPONSE_NEW_QUESTION: the questions the user has answered.</summary>
    public class ResponseNewQuestionData
    {
        public readonly UserInfoManager.AnswerList answerList;

        public ResponseNewQuestionData(UserInfoManager.AnswerList answerList)
        {
            this.answerList = answerList;
        }
    }
}
