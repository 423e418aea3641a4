/*
 * Holds the two labels and the async icon view for one present row, which SetData receives as a
 * PresentInfo.
 */
namespace ZalvoLio.Cupid.Store
{
    using System;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Protocol;
    using ZalvoLio.Layouting;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus;
	using ZalvoLio.Venus.Manager;
	using UnityEngine;



	

	/// <summary>
	/// Row showing a present's icon, name and redeem points.
	/// </summary>
	public class StoreExchangeRoleView : MonoBehaviour
    {
        /// <summary>
        /// The redeem point count has its own label, separate from the present name below.
        /// </summary>
        public UILabel RedeemPointLabel;

        public UILabel PresentLabel;

        public AsyncImageView PresentIcon;

        public void SetData(PresentInfo info)
        {
        }
    }
}
