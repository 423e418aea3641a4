using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Cupid.Picture
{
	/// <summary>
	/// Shows photos full screen: the photos (paths or URLs) are those of photoList.
	/// </summary>
	public class OPPhotoFullscreen : MonoBehaviour
	{
		public List<string> photoList = new List<string>();
	}
}
