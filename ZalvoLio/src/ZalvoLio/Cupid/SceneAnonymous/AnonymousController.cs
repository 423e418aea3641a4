/*
 * A MonoBehaviour for the anonymous scene. It holds tab buttons, the transform containing the tab
 * panels and a network event handler reference. It has handlers for connection events and drag
 * completion, and two static DoOperation overloads, one taking an object argument.
 */
namespace ZalvoLio.Cupid.SceneAnonymous
{
    using System.Collections.Generic;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Navigation;
    using ZalvoLio.Venus;
    using UnityEngine;
    using ZalvoLio.Venus.Manager;
    using ZalvoLio.Cupid.Common.Event;


    public class AnonymousController : MonoBehaviour
    {
        public List<ButtonBehaviour> buttons;
        public Transform tabPanelsContainer;

        NetEventHandler netEventHandler;

        public AnonymousController()
        {
        }

        public static void DoOperation()
        {
        }
        public static void DoOperation(object obj)
        {
        }


        /// <summary>
        /// Starts this instance.
        /// </summary>
        private void Start()
        {
        }

        private void OnNetEvent(object sender, ConnectNetEventArgs connectNetEventArgs)
        {

        }


        /// <summary>
        /// Stops this instance.
        /// </summary>
        private void OnDestroy()
        {
        }
        private void OnDragFinished(GameObject gameObject)
        {
        }
    }
}
