using UnityEngine;
using ZalvoLio;
using ZalvoLio.Data;
using System;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Bundle;
using System.Net.Sockets;
using ZalvoLio.Protocol.Venus;
using Ionic.Zip;
using Galtedex.SimpleJson;
using AOT;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.NeoSocketProcess;
using ZalvoLio.OperationActivity;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Manager.SDK.Common;
/// <summary>
/// Startup component that listens for connection events from NetEventDispatcher.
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
		
	}
	void Start()
	{
		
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
		// this.OnNetEvent. Without this line the dispatcher would keep calling a destroyed object.
		NetEventDispatcher.Get().RemoveEventListener(ConnectNetEvent.EVENT_TYPE, new EventListenerDelegate(this.OnNetEvent));
    }
	void initMta()
	{

	}
}
