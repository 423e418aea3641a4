/*
 * Row of three gift icons. SetItemData stores an item in slot 0, 1 or 2 and points that icon's
 * click at one shared handler. It also replaces the single stored callback, so the last call's
 * callback serves all three icons.
 */
using System;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Protocol.Venus;
using UnityEngine;

namespace ZalvoLio
{
	public class GiftRow: MonoBehaviour
	{
		public GameObject icon1;
		public GameObject icon2;
		public GameObject icon3;
		PresentListItem[] presentItems = new PresentListItem[3];
		public delegate void OnGiftItemClick(PresentListItem itemData);
		private OnGiftItemClick _onGiftItemClick;

		public void SetItemData(int index, PresentListItem itemData, OnGiftItemClick onGiftItemClick)
		{
			// Indexes outside 0-2 return early, leaving the row unchanged.
			if(index < 0 || index > 2)
			{
				return;
			}
			
			presentItems[index] = itemData;
			_onGiftItemClick = onGiftItemClick;
			switch(index){
			case 0:
				UIEventListener.Get(icon1).onClick = OnGiftItemClickHandler;
				break;
			case 1:
				UIEventListener.Get(icon2).onClick = OnGiftItemClickHandler;
				break;
			case 2:
				UIEventListener.Get(icon3).onClick = OnGiftItemClickHandler;
				break;
			}

				
		}

		private void OnGiftItemClickHandler(UnityEngine.Object obj)
		{
			if(_onGiftItemClick != null)
			{
				// Any object other than icon2 or icon3 maps to slot 0, icon1 included.
				int index = 0;
				if(obj == icon2)
				{
					index = 1;
				}
				else if(obj == icon3)
				{
					index = 2;
				}
				_onGiftItemClick(presentItems[index]);
			}
		}
	}

}
