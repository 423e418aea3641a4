/*
 * One row of a tag's picture grid. The row takes its list of ArticlePicture, binds each button to
 * its column, and on a click opens the tag post page with every row and the clicked picture's
 * position in the whole grid.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Nearby
{
	public class NearbyTagImgRow : ListItemView
	{
		public ButtonBehaviour[] ImageItemList;
		
		public Texture2D defaultTexture;
		
		private string mTagName;
		
		public int mRow;
		
		private List<ArticlePicture> m_data;
		
		public List<ArticlePicture> data { set{ SetRowData(value); } }
		
		/// <summary>
		/// Syncs with data context.
		/// </summary>
		/// <param name='dataContext'>
		/// Data context.
		/// </param>
		protected internal override void SyncWithDataContext(object dataContext)
		{
			// A null context is skipped, so the row keeps its last data.
			if (dataContext != null)
				data = (List<ArticlePicture>)dataContext;
		}
		
		private NearbyCardShell shell;
		
		public string TagName{ set{ mTagName=value; } }
		
		private void Awake()
		{
			base.Awake();
		}
		
		private void OnSelectImage(object obj)
		{
			
		}
		
		/// <summary>
		/// Opens the posts of the tag on all the grid's pictures, starting at the one clicked.
		/// </summary>
		public void OnRowClick(int column)
		{
			List<List<ArticlePicture>> tagList = listView.dataContext.data.Cast<List<ArticlePicture>>().ToList();
			// Counts the pictures in the rows before this one, matched by reference, and then adds
			// the column. For rows of 3, 3 and 2, column 1 clicked in the third row gives 3 + 3 +
			// 1 = 7, the index TagPostViewModel.TagList gives that picture.
			int start = tagList.TakeWhile(row => row != m_data).Sum(row => row.Count) + column;
			Navigator.top.Goto("Pages/TagPostPage", new Hashtable { { "TagList", tagList }, { "StartWithIndex", start } });
		}
		
		private void SetRowData(List<ArticlePicture> value)
		{
			m_data = value;
			
			if( value.Count>0 )
			{
				int col=0;
				foreach(ButtonBehaviour button in ImageItemList)
				{
					// Copying col into a fresh local for each button gives every closure its own
					// column; the first button gets 0.
					int index = col++;
					button.onClick = delegate(object obj) {
						OnRowClick( index );
					};
				}
			}
		}
	}
}
