/*
 * A button that handles press and release and holds a label BoxModel.
 */
using UnityEngine;
using ZalvoLio.Layout;

namespace ZalvoLio 
{
	public class QuestionButton : MonoBehaviour 
	{
		public BoxModel labelBoxModel;
			
		public void OnPress()
		{
		}
			
		public void OnRelease()
		{
		}
	}
}
