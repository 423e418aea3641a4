using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Protocol.Venus;

/// <summary>
/// Question tags control.
/// </summary>
public class QuestionTagsControl : MonoBehaviour {
    /// <summary>
    /// The question tag prefab.
    /// </summary>
    public GameObject QuestionTagPrefab;

    /// <summary>
    /// The m tag go list.
    /// </summary>
    private List<GameObject> mTagGoList = new List<GameObject>();

    /// <summary>
    /// The m total width.
    /// </summary>
    private int mTotalWidth = 390;

    /// <summary>
    /// The tag x margin.
    /// </summary>
    public int TagXMargin = 2;

    /// <summary>
    /// Inits the tags.
    /// </summary>
    /// <param name="tagList">Tag list.</param>
    public void InitTags(List<Tag> tagList) {
        // 清空显示的对象
        foreach (GameObject oldTag in mTagGoList)
        {
            // Entries can already be destroyed elsewhere; Unity's overloaded null check skips them
            // so Destroy is only called on live objects.
            if (oldTag != null)
            {
                // Destroy is deferred to the end of the frame, so old tags may still be in the
                // hierarchy while the new ones are added below.
                Destroy(oldTag);
            }
        }
        // Cleared here so ResetPosition lays out only the tags created in this call.
        mTagGoList.Clear();

        // One tag object is created per entry, in list order. An empty list leaves the control
        // with no tags.
        foreach (Tag tag in tagList)
        {
            // AddChild parents the prefab copy under this object, so positions set later are local
            // to this control.
            GameObject goTag = NGUITools.AddChild(this.gameObject, this.QuestionTagPrefab);
            // The QuestionTag component may sit on a child of the prefab root, so it is searched
            // in children. The prefab must contain one.
            goTag.transform.GetComponentInChildren<QuestionTag>().TagText.text = tag.name;
            mTagGoList.Add(goTag);
        }

        // Layout runs only after every tag exists, because each x offset depends on the widths of
        // all the tags before it.
        ResetPosition();
    }

    /// <summary>
    /// Resets the position.
    /// </summary>
    private void ResetPosition()
    {
        // Running x offset in pixels: the sum of each placed label's width plus TagXMargin.
        int totalWidth = 0;
		UILabel tempLabel;
		foreach (var item in mTagGoList)
		{
            // The first UILabel found in each tag's children sets the tag's width.
            tempLabel = item.transform.GetComponentInChildren<UILabel>();

            // Stops at the first tag that would reach mTotalWidth (390). That tag and all later
            // ones are not repositioned and keep the prefab position.
            if (totalWidth + tempLabel.width >= mTotalWidth)
            {
                break;
            }

            // The first tag keeps its prefab x, so the row starts wherever the prefab was placed.
            if (mTagGoList.IndexOf(item) != 0)
            {
                // Example with margin 2 and widths 100, 120, 150: the second tag goes to x 104,
                // the third to x 226 (224 + 150 = 374, under 390).
                item.transform.localPosition = new Vector3(
                         totalWidth + TagXMargin,
                         item.transform.localPosition.y,
                         item.transform.localPosition.z);
            }

            // The margin is added after each tag as well as before each repositioned one, so the
            // gap between neighbours is twice TagXMargin.
            totalWidth += tempLabel.width + TagXMargin;
		}
    }
}
