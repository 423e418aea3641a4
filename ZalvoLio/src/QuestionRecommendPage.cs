using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Question;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;
using UnityEngine;

/// <summary>
/// 推荐给用户之前(匹配成功，带有一个信用赞的页面).
/// </summary>
public class QuestionRecommendPage : Page
{
    /// <summary>
    /// Controller.
    /// </summary>
    public QuestionRecommendation controller;

    /// <summary>
    /// Raises the data changed event.
    /// </summary>
    /// <param name="originalValue">Original value.</param>
    /// <param name="newValue">New value.</param>
    /// <param name="tag">Tag.</param>
    protected override void OnDataChanged(object originalValue, object newValue, object tag)
    {
    }
}
