using UnityEngine;
using ZalvoLio.Data;
using ZalvoLio;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Bundle;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Common.Event;
namespace ZalvoLio
{
	/// <summary>
	/// Login flow component. It has callbacks for login success and failure, signature fetch and
	/// the verification picture. All bodies are empty.
	/// </summary>
	public class LoginProcess : MonoBehaviour
	{
        private void showLoginView()
        {
            
        }
        private void loginSuccess()
        {

        }

        private void loginFailed()
        {

        }

        /// <summary>
        /// login failed delete pwd .
        /// </summary>
        private void loginFailedNeedClearPws()
        {
            
        }

        /// <summary>
        /// Gets the sig success.
        /// </summary>
        /// <param name="sig">Sig.</param>
        private void getSigSuccess(string sig)
        {
            
        }

        /// <summary>
        /// Gets the sig failed.
        /// </summary>
        /// <param name="sig">Sig.</param>
        private void getSigFailed(string sig)
        {
           
        }

        /// <summary>
        /// Shows the verify pic view.
        /// </summary>
        /// <param name="documentsDirectory">Documents directory.</param>
        private void showVerifyPicView(string documentsDirectory)
        {
            
        }

         /// <summary>
         /// Has an empty body, so destroying this component unregisters nothing.
         /// </summary>
         void OnDestroy()
        {
        }
	}
}
