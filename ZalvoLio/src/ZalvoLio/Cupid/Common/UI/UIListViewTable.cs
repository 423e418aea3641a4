/*
 * Extends NGUI's UITable for list views. Reposition is overridden and also offered in the
 * Inspector's context menu as Execute. RepositionBasedOnTarget takes a target index and a
 * BasedDirection that defaults to Both. Per-Transform offsets and positions are kept in two
 * dictionaries by RecordOffset and RecordPosition.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Cupid.Common.UI
{
	public class UIListViewTable : UITable
	{
		public bool useWidth;

		protected Dictionary<Transform, float> mOffsetMap;
		protected Dictionary<Transform, float> mPositionMap;
		
		[ContextMenu("Execute")]
		public override void Reposition()
		{
		}
		
		public void RepositionBasedOnTarget(int number, BasedDirection basedDidrection = BasedDirection.Both)
		{
		}

		protected void RepositionSizeBasedOnTarget(int index, List<Transform> children, BasedDirection basedDidrection =  BasedDirection.Both)
		{
		
		}

		protected void RecordOffset(Transform t, float offset)
		{
		}

		protected void RecordPosition(Transform t, float offset)
		{
		}

		protected void RepositionVariableSizeWihoutRecursion(List<Transform> children)
		{
		}
	}
}
