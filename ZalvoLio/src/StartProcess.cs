using UnityEngine;
using ZalvoLio;
using ZalvoLio.Data;
using System;
using System.Net.Sockets;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Manager;
/// <summary>
/// Startup component that listens for connection events from the EventManager.
/// </summary>
public class StartProcess : MonoBehaviour
{

	/// <summary>
	/// Public so it can be set in the Inspector. Nothing shown reads it or mOutTime.
	/// </summary>
	public bool IsEnableTimeOut = false;
	DateTime mOutTime;
	ZalvoLio.Venus.Manager.NetEventHandler netEventHandler;
	

	void Awake()
	{
		netEventHandler = this.OnNetEvent;
		EventManager.GetInstance().netEventHandler += netEventHandler;
	}
	void Start()
	{
		// Images: the queue that downloads them, running each frame while it has work.
		Loader.loaderQueue = new GameObject("LoaderQueue").AddComponent<LoaderQueue>();
		// Replies, timeouts and upload completions: queued from the network's threads, run here each frame.
		new GameObject("MonoBehaviourExt").AddComponent<ZalvoLio.Cupid.Plugins.IAPComponent.MonoBehaviourExt>();
		// Global events: the native side sends its calls (e.g. a status-bar tap) to this object by name.
		new GameObject("GlobalProcess").AddComponent<ZalvoLio.Cupid.Common.GlobalProcess>();
		// The network connects to the configured server; requests queued before it is up go out
		// once it is.
		ZalvoLio.UnityNetwork.NetworkService.instance.connect();
		// Login: the stored accounts are read, the device's guest account is taken and, when it
		// holds no ticket yet, it logs in.
		ZalvoLio.Venus.Login.CommLoginManager.Instance.init();
		ZalvoLio.Venus.Login.CommLoginManager.Instance.initAccountByGuestLogin();
		ZalvoLio.Venus.Login.CommLoginManager.Instance.LoginCheck();
	}

    /// <summary>
    /// Handler for ConnectNetEvent. It must keep this exact signature so the delegate built in
    /// OnDestroy matches it.
    /// </summary>
    void OnNetEvent(object sender, ConnectNetEventArgs connectNetEventArgs)
    {
        
    }

    void OnDestroy()
    {
		// Removes the handler by building a new delegate. This works because .NET delegate
		// equality compares the target and the method, so it matches a listener that was added as
		// this.OnNetEvent. Without this line the EventManager would keep calling a destroyed object.
		EventManager.GetInstance().netEventHandler -= new NetEventHandler(this.OnNetEvent);
    }
	void initMta()
	{

	}
}
