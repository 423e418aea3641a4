/*
 * A MonoBehaviour holding a service label, a test and a normal environment button, and a click
 * handler named for each environment.
 */
using UnityEngine;
using ZalvoLio.Venus.Manager;
using LitJson;

public class SwitchServer : MonoBehaviour
{
	public UILabel mService;
	public ButtonBehaviour mTest;
	public ButtonBehaviour mNormal;

	public SwitchServer()
		: base()
	{
	}

	void Awake()
	{
	}

	void Start()
	{
		
	}
	
	void OnClick()
	{
	}
	
	public void OnTestEnvButtonClicked(object obj)
	{
	}
	
	public void OnNormalEnvButtonClicked(object obj)
	{
	}
}
