namespace ZalvoLio.Cupid.Question
{
    /// <summary>The answers a user gave to a question group, as the review list shows them.</summary>
    public class AnswerQuestionData
    {
    }
}
