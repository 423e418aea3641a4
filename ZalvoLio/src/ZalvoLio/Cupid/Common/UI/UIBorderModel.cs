/*
 * Shows a border on the UIWidget this object requires, using one UISpriteLikeTexture for each of
 * the four sides plus a BoxModel; ExecuteInEditMode makes its callbacks run in the editor as well.
 */
using UnityEngine;
using ZalvoLio.Layout;

namespace ZalvoLio.Cupid.Common.UI
{
	// 模拟border效果
	[ExecuteInEditMode]
	[RequireComponent(typeof(UIWidget))]
	public class UIBorderModel : MonoBehaviour
	{
		public UISpriteLikeTexture topBorderTexture;
		public UISpriteLikeTexture rightBorderTexture;
		public UISpriteLikeTexture bottomBorderTexture;
		public UISpriteLikeTexture leftBorderTexture;
		
		private BoxModel mBoxmodel;
		
		/// <summary>
		/// One static line texture is shared by all borders.
		/// </summary>
		private static Texture2D line;
		
		public UIBorderModel()
		{
		}
		
		private void Awake()
		{
		}
		
		private void SetupBorder(BoxModel.Border model, UIBorderPosition position)
		{
		}
		
		/// <summary>
		/// ContextMenu adds a RepaintBorder entry to the component's Inspector menu, so a repaint
		/// can be run by hand in the editor.
		/// </summary>
		[ContextMenu("RepaintBorder")]
		public void RepaintBorder()
		{
		}
		
		private void doResizeTextureAsBorder(Vector2<int> start, Vector2<int> end, object sender)
		{	
		}
	}
}
