/*
 * A navigation Page subclass for the tag editing screen. It carries a public EditTagController
 * reference, overrides OnDataChanged, and exposes OnLeftButtonClicked as a public hook for
 * callers.
 */
using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio.Layout;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.EditTag;

public class EditTagPage : Page
{
    public EditTagController controller;
	// Use this for initialization
	void Start () {
	}

    protected override void OnDataChanged(object originalValue, object newValue, object tag)
    {
    }

    /**
     * 由ProfileController中进入EditProfileController，接收传递的类型数据，
     */
    public void OnLeftButtonClicked()
    {
    }
}
