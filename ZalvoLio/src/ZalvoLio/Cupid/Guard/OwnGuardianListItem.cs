/*
 * Row component with name and rank labels, a square avatar texture and a container of top-three
 * logo sprites; its DiamondInfo comes in through a write-only property.
 */
using UnityEngine;
using ZalvoLio.Cupid.Protocol;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common.UI;

namespace ZalvoLio.Cupid.Guard
{
	public class OwnGuardianListItem : MonoBehaviour
	{
		//控件
		public UILabel guardName;
		public UILabel guardRank;
		public UIAutoLoadSquareTexture guardHead;
		public UIWidget topThreeContainer;
		public List<UISprite> topThreeLogos;
		// 所需数据
		private DiamondInfo diamondInfo;

		public DiamondInfo m_diamondInfo {
			set {
			}
		}

		void UpdateTopThreeLogo (int rank)
		{
		}

		public void OnItemClick ()
		{

		}


		void Start ()
		{
	
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}
	}
}
