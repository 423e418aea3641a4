/*
 * Component for a DrawGuess progress screen that holds inspector-assigned back and load buttons
 * and a UISlider for load progress, with handlers that take an object argument.
 */
using UnityEngine;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Nearby;

public class DrawGuess_Progress : MonoBehaviour {

    public ButtonBehaviour BackButton;

    public ButtonBehaviour LoadButton;

    public UISlider LoadProgress;

    // Use this for initialization
    void Start () {
	}

    void LoadDrawGuess()
    {
    }

    void UpdateProgress()
    {

    }

    void OnLoadGame(object obj)
    {

    }

    void OnBackButtton(object obj)
    {

    }
}
