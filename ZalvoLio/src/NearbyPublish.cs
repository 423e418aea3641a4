/*
 * A MonoBehaviour offering ShowPublishMenu plus static fill-mask and publish-button animation
 * hooks; its two Action fields are static, so every instance shares them.
 */
using UnityEngine;
using ZalvoLio.Cupid.Nearby;
using System;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Manager;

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
