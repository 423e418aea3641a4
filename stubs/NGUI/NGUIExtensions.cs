// A small working replacement for NGUI: the SetActiveState helpers this project's NGUI added to objects and components.
using UnityEngine;

