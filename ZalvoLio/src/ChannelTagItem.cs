using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid;
using ZalvoLio;

/// <summary>
/// Channel tag item.
/// </summary>
public class ChannelTagItem : UnityEngine.MonoBehaviour
{
	public UISprite IconLabel;

	public UISprite IconOfficial;

	public UILabel Label;
	public UnityEngine.GameObject NewMark;
	public UnityEngine.GameObject HotMark;

	/// <summary>
	/// Hidden from the Inspector because the tag is set in code by Enable, not in the editor.
	/// </summary>
	[UnityEngine.HideInInspector]
    public ChannelTag MyTag;  

    /// <summary>
    /// Enable the specified tag and tagIndex.
    /// </summary>
    /// <param name="tag">Tag.</param>
    /// <param name="tagIndex">Tag index.</param>
	public void Enable(ChannelTag tag, int tagIndex)
    {
    }

    /// <summary>
    /// Disable this instance.
    /// </summary>
	public void Disable()
    {
    }
}
