using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.Question
{
    /// <summary>The screen where the user answers a question group (AnswerQuestionPage's controller).</summary>
    public class AnswerQuestionController : Controller
    {
    }
}
