namespace ZalvoLio.Cupid.Question {
using ZalvoLio.Cupid.Manager;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Layout;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using UnityEngine;

using ZalvoLio = global::ZalvoLio;

/// <summary>
/// 对方回答的问题组.
/// </summary>
public class QuestionGroupOther : ListItemView
{
    /// <summary>
    /// The questions data.
    /// </summary>
    private QuestionGroupData questionsData;

    /// <summary>
    /// The other person identifier.
    /// </summary>
    private ulong otherPersonId;

    /// <summary>
    /// The question group button.
    /// </summary>
    public ButtonBehaviour questionGroupBtn;
    
    /// <summary>
    /// The question group title.
    /// </summary>
    public UILabel questionGroupTitle;
    
    /// <summary>
    /// The line.
    /// </summary>
    public UISprite line;
    
    /// <summary>
    /// 问题组的数据.
    /// </summary>
    /// <value>The questions data.</value>
    public QuestionGroupData QuestionsData
    {
        set
        {
        }
    }


    /// <summary>
    /// Syncs the with data context.
    /// </summary>
    /// <param name="dataContext">Data context.</param>
    protected internal override void SyncWithDataContext(object dataContext)
    {
    }
    
    /// <summary>
    /// Init the specified otherPersonId, questionGroupData and isLast.
    /// </summary>
    /// <param name="otherPersonId">Other person identifier.</param>
    /// <param name="questionGroupData">Question group data.</param>
    /// <param name="isLast">If set to <c>true</c> is last.</param>
    public void Init(ulong otherPersonId, QuestionGroupData questionGroupData, bool isLast)
    {
    }

    /// <summary>
    /// Start this instance.
    /// </summary>
    private void Start()
    {
    }

    /// <summary>
    /// Raises the question group button click event.
    /// </summary>
    /// <param name="obj">Object.</param>
    private void OnQuestionGroupBtnClick(object obj)
    {
    }
}
}
