/*
 * Confirmation dialog holding labels for the message, OK and NO texts. ShowDialog takes those
 * three strings and a ConfirmCallBack, which is kept in mCallback. OnClickOK, OnClickNO and Close
 * are its button entry points.
 */
using UnityEngine;

namespace ZalvoLio.Games.DrawGuess
{
    public class ConfirmDialog : MonoBehaviour
    {

        public UILabel MsgLabel;
        public UILabel OKLabel;
        public UILabel NOLabel;
        public delegate void ConfirmCallBack(bool yes);

        protected ConfirmCallBack mCallback;

        public void ShowDialog(string msg, string oktext, string notext, ConfirmCallBack callback)
        {

        }

        public void Close()
        {

        }

        public void OnClickOK()
        {

        }


        public void OnClickNO()
        {

        }
    }
}
