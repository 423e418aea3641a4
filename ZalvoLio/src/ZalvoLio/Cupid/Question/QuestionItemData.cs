namespace ZalvoLio.Cupid.Question {
    using System.Collections.Generic;
    using ZalvoLio.Protocol.Venus;

using ZalvoLio = global::ZalvoLio;
    
/// <summary>
/// 问题数据.
/// </summary>
public class QuestionItemData
{
    /// <summary>
    /// The answer results.
    /// </summary>
    public static List<string> ANSWER_RESULT = null;

    /// <summary>
    /// The question identifier.
    /// </summary>
    public uint questionId;

    /// <summary>
    /// The index of the question.
    /// </summary>
    public int questionIndex;

    /// <summary>
    /// The question title.
    /// </summary>
    public string questionTitle;

    /// <summary>
    /// The question URL.
    /// </summary>
    public string questionUrl;

    /// <summary>
    /// The answered result.
    /// </summary>
    public string answeredResult;

    /// <summary>
    /// The other answered result.
    /// </summary>
    public string otherAnsweredResult;

    /// <summary>
    /// The has answered.
    /// </summary>
    public bool hasAnswered;

    /// <summary>
    /// The answer option list.
    /// </summary>
    public List<Option> answerOptionList = new List<Option>();
}
}
