/*
 * Row component with avatar, rank and name widgets and three top-rank logo sprites; a write-only
 * property takes the row's DiamondInfo, and a public flag starts false.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Protocol;

namespace ZalvoLio.Cupid.Guard
{
	public class PersonGuardianListItem : MonoBehaviour
	{
		//控件s
		public UIAutoLoadSquareTexture head;
		public UILabel rank;
		public UILabel name;
		public UISprite topOneLogo;
		public UISprite topTwoLogo;
		public UISprite topThreeLogo;
		public bool isCurrentUserGuard = false;
		// 所需数据
		private DiamondInfo diamondInfo;

		public DiamondInfo m_diamondInfo {
			set {
			}
		}

		private void UpdateTopLogo (int rank)
		{

		}

		public void OnItemClick ()
		{

		}
	}

}
