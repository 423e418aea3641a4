/*
 * Guard list section of a profile. It holds the person's own head texture, lists of guard head
 * textures and name labels, a default head, three guard logo sprites, and the current head URL. It
 * also holds a view-refresh interface handed to it through a write-only property.
 */
using UnityEngine;
using System.Collections.Generic;

using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Data;
using ZalvoLio.Cupid.Network.Request;

using ZalvoLio.Cupid.PersonalData;

using ZalvoLio.UnityNetwork;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.PersonData
{
	public class BasePersonGuardList : Controller,IRecycle
	{
		public UIAutoLoadSquareTexture ownHead;
		
		public List<UIAutoLoadSquareTexture> guardHeadList;
		
		public List<UILabel> guardNameList;
		
		public Texture2D defaultHead;
		
		public UISprite firstGuardLogo;
		public UISprite secondGuardLogo;
		public UISprite thirdGuardLogo;
		
		/// <summary>
		/// GraphicPersonalDataController implements IViewRefreshInterface, so it can be assigned
		/// here.
		/// </summary>
		IViewRefreshInterface iViewRereshInterface;	//用于刷新界面
		public IViewRefreshInterface m_viewRefreshInterface {
			set{ iViewRereshInterface = value; }
		}

		string mCurHeadUrl;
		public string currentPersonHeadUrl{ set{ mCurHeadUrl = value; } }
		
		public string currentPersonUrl;
		
		public void UpdateCurrentPersonHead()
		{
		}
		
		protected void UpdateGuardInfo(List<DiamondInfo> diamondInfo)
		{
		}
		
		private void UpdateGuardLogo(int diamondCount)
		{
		}

		protected void NotifyRefreshFinished()
		{
		}
		
		public void OnRecycle()
		{
		}
	}
}
