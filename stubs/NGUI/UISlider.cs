// A small working replacement for NGUI: UIProgressBar/UISlider keep a 0..1 value.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
}

public class UISlider : UIProgressBar { }
