/*
 * On click, calls AddDuplicate on the TargetPoint component of the object named after
 * targetPointIndex, such as TargetPoints/TargetPoint2 for index 2.
 */
using UnityEngine;

namespace ZalvoLio.RealtimeLayout.Demo {
		public class DuplicateToTargetPointOnClick : MonoBehaviour
		{
				public int targetPointIndex = 0;
				void OnClick () {
						// GameObject.Find skips inactive objects, so the target must be active or
						// the next line has no object to use.
						GameObject targetPoint = GameObject.Find("TargetPoints/TargetPoint" + targetPointIndex.ToString());
						targetPoint.GetComponent<TargetPoint>().AddDuplicate();
				}
}
}
