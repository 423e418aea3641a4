using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Question;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;
using UnityEngine;

/// <summary>
/// Question review page.
/// </summary>
public class QuestionReviewPage : Page
{
    /// <summary>
    /// Controller.
    /// </summary>
    public QuestionReviewList controller;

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
