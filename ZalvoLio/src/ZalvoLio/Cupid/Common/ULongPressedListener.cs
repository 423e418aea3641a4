/*
 * Detects long presses from NGUI's OnPress and OnDrag messages, calling OnPressStarted while held
 * and OnLongPressed on release.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.Common
{
public class ULongPressedListener : MonoBehaviour {

    public OnLongPressed OnLongPressed;

    public OnPressStarted OnPressStarted;

    private float longClickDuration = 0.3f;
    private float lastPress;

    // Use this for initialization
    void Start () {

	}

    void OnPress(bool pressed)
    {
        if (pressed)
        {
            lastPress = Time.realtimeSinceStartup;
            // Schedules DoLongPress 0.3 s after press-down, so OnPressStarted fires while the
            // press is still held.
            Invoke("DoLongPress", longClickDuration);
        }
        else {
            // Example: down at 5.0 s and up at 5.4 s gives 0.4 s, more than 0.3, so OnLongPressed
            // fires; up at 5.2 s only cancels.
            if(Time.realtimeSinceStartup - lastPress > longClickDuration)
            {
                if(this.OnLongPressed != null)
                {
                    this.OnLongPressed();
                }
                CancelInvoke("DoLongPress");
            }
            else
            {
                CancelInvoke("DoLongPress");
            }
        }
    }

    void OnDrag(Vector2 delta)
    {
        CancelInvoke("DoLongPress");
        // With lastPress at MaxValue the release difference is negative, so a press that was
        // dragged never counts as long.
        lastPress = float.MaxValue;
    }

    void DoLongPress()
    {
        if(OnPressStarted != null)
        {
            OnPressStarted();
        }
    }

}
}
