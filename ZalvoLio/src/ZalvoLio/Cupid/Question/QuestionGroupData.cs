namespace ZalvoLio.Cupid.Question {
using System.Collections.Generic;

/// <summary>
/// 问题组的数据.
/// </summary>
public class QuestionGroupData {
    /// <summary>
    /// The question group identifier.
    /// </summary>
    public uint questionGroupId;

    /// <summary>
    /// The type of the question group.
    /// </summary>
    public int questionGroupType;

    /// <summary>
    /// The question group title.
    /// </summary>
    public string questionGroupTitle;

    /// <summary>
    /// The question group description.
    /// </summary>
    public string questionGroupDescription;

    /// <summary>
    /// The match degree.
    /// </summary>
    public int matchDegree;

    /// <summary>
    /// The questions.
    /// </summary>
    public List<QuestionItemData> questions = new List<QuestionItemData>();

    /// <summary>
    /// The answers.
    /// </summary>
    public List<string> answers = new List<string>();

    /// <summary>
    /// The is expanded.
    /// </summary>
    public bool isExpanded = false;
}
}
