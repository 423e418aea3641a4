/*
 * Each click sets TargetField's AdjustHeightOnClick.targetHeight to the next value from the list.
 */
using UnityEngine;

namespace ZalvoLio.RealtimeLayout.Demo
{
		public class ToggleTargetHeightOnClick : MonoBehaviour {
				private int toggleValue = 0;
				void OnClick () {
						GameObject targetField = GameObject.Find("TargetField");
						int[] heightList = new int[]{100, 300, 200};
						targetField.GetComponent<AdjustHeightOnClick>().targetHeight = heightList[toggleValue];
						// The index cycles 0, 1, 2, 0, so successive clicks give 100, 300, 200,
						// 100.
						toggleValue = (++(toggleValue)) % 3;
				}
}
}
