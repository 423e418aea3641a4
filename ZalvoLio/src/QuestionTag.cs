using UnityEngine;

/// <summary>
/// Question tag.
/// </summary>
public class QuestionTag : MonoBehaviour {
    /// <summary>
    /// The tage text.
    /// </summary>
    public UILabel TagText;

    /// <summary>
    /// The tag background.
    /// </summary>
    public UISprite TagBackground;

    /// <summary>
    /// Inits the tag.
    /// </summary>
    /// <param name="text">Text.</param>
    public void InitTag(string text) {
    }
}
