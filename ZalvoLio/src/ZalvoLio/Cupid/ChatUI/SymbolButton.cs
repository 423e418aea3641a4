/*
 * A button holding a text value and a UISprite that is filled from sprite data.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.ChatUI
{
	public class SymbolButton : MonoBehaviour
	{
		public string Text;
		
		public UISprite Symbol;
		
		/// <summary>
		/// 填充
		/// </summary>
		public void SetMbSymbol(UISpriteData spriteData)
		{
		}
		
		private void OnClick()
		{
		}
	}
}
