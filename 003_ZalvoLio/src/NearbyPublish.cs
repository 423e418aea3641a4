using UnityEngine;
using ZalvoLio.Cupid.Dialog;
using ZalvoLio.Cupid.Nearby;
using System;
using ZalvoLio.DataPresentation;
using ZalvoLio.DataPersistence;
using ZalvoLio.Protocol.Venus;
using ZalvoLio;
using ZalvoLio.Navigation;
using ZalvoLio.EventSystem;
using ZalvoLio.Venus.Component;
using ZalvoLio.Venus.Helper;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.XiaoMoSDKPortable;

/// <summary>
/// Shows the publish menu; the static actions hide the fill mask and the publish button.
/// </summary>
public class NearbyPublish : MonoBehaviour 
{
	private static System.Action HideFillMask;
	private static System.Action HidePublishButton;

	public void ShowPublishMenu()
	{
	}

	private static void _FillMaskStartAnimation()
	{
	}

	private static void _PublishButtonStartAnimation()
	{
	}
}
