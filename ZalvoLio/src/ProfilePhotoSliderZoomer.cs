/*
 * Once Init has given it a layout, stretches the widget every frame while the layout's vertical
 * scale offset is nonzero, and passes that offset on to the photo controller. While the offset is
 * zero, it records the widget's current height as the base.
 */
using UnityEngine;
using ZalvoLio.Layout;

public class ProfilePhotoSliderZoomer : MonoBehaviour {
    void Start() {
    }
    public UIWidget widget;
    public ZalvoLio.Cupid.PersonalData.PersonPhotoController photoController;
    #region for admin
    private LinearLayout mlayout;
    
    public void Init(LinearLayout layout) {
        mlayout = layout;
    }

    private float originHeight;
	void LateUpdate () {
        if (mlayout == null) {
            return;
        }

        if (mlayout.scaleOffset.y != 0) {
            // Only negative offsets stretch the widget. For example, a height of 200 at offset
            // -0.5 gives (int)(200*1.5+0.5) = 300. A positive offset clamps to 0 and keeps 200,
            // and offsets below -1 cap the height at double.
            float normalOffset = Mathf.Clamp(mlayout.scaleOffset.y, -1, 0);
            widget.height = (int)(originHeight * (1 - normalOffset) + 0.5f);

            photoController.SetOffset(mlayout.scaleOffset.y);
        }
        else {
            originHeight = widget.height;
        }
    }
    #endregion
}
