using UnityEngine;

namespace ZalvoLio.Cupid.PersonalData
{
    /// <summary>
    /// The photo slider of a profile. SetOffset takes the stretch of the page (0 at rest, down to -1
    /// pulled a whole photo height) and zooms the photos to keep filling the grown frame.
    /// </summary>
    public class PersonPhotoController : MonoBehaviour
    {
        public void SetOffset(float offset)
        {
            float zoom = 1 - Mathf.Clamp(offset, -1, 0);
            transform.localScale = new Vector3(zoom, zoom, 1);
        }
    }
}
