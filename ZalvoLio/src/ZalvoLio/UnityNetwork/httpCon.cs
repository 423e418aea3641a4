/*
 * Performs one multipart HTTP upload on the calling thread. It posts the form text, the file bytes
 * and a closing boundary, then reads the reply as text. The result or an error code goes to the
 * caller's IHttpNetDelegate through MonoBehaviourExt.UpdateOnMainThread. httpManager fills the
 * public fields before calling uploadFileProc.
 */
using System;
using System.IO;
using System.Net;
using ZalvoLio;
using ZalvoLio.Cupid.Plugins.IAPComponent;

namespace ZalvoLio.UnityNetwork
{
    class httpCon
    {
		public int conID;
		public IHttpNetDelegate httpDelegate;
		public uint seqID;
		public string fileName;
		public string bodyFormString;
		private HttpWebRequest mRequest;
        private HttpWebResponse mResponse;
        private Stream mPostStream;

        /// <summary>
        /// Reused for the three parts written to the request stream.
        /// </summary>
        private byte[] mBuff;

        private bool mIsRunning = false;

        void downloadFileProc(Object state)
        {
        }

        /// <summary>
        /// state is the url. Posts the form head, the file and the closing boundary as
        /// multipart/form-data; the reply text goes to httpRequestFinished, a failure to
        /// httpRequestFailed, each in the next frame on the engine's thread.
        /// </summary>
        internal void uploadFileProc(object state)
        {
            try
            {
                string boundary = NetworkService.instance.getHttpBoundary();
                mRequest = (HttpWebRequest)WebRequest.Create((string)state);
                mRequest.Method = "POST";
                mRequest.ContentType = "multipart/form-data; boundary=" + boundary;
                mPostStream = mRequest.GetRequestStream();
                mBuff = System.Text.Encoding.UTF8.GetBytes(bodyFormString);
                mPostStream.Write(mBuff, 0, mBuff.Length);
                // The whole file is read into memory at once.
                mBuff = File.ReadAllBytes(fileName);
                mPostStream.Write(mBuff, 0, mBuff.Length);
                // The leading CRLF ends the file part before the final boundary line.
                mBuff = System.Text.Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
                mPostStream.Write(mBuff, 0, mBuff.Length);
                // The request stream is closed before GetResponse, which sends the request and
                // waits for the answer.
                mPostStream.Close();
                mResponse = (HttpWebResponse)mRequest.GetResponse();
                using (StreamReader reader = new StreamReader(mResponse.GetResponseStream()))
                {
                    string retData = reader.ReadToEnd();
                    // The argument orders differ: httpRequestFinished takes (seqID, data), while
                    // httpRequestFailed takes (errCode, seqID).
                    MonoBehaviourExt.UpdateOnMainThread(() => httpDelegate.httpRequestFinished(seqID, retData));
                }
            }
            catch (Exception e)
            {
                // the HTTP status the server answered, else one of httpOperErrorCode
                WebException we = e as WebException;
                // For example, a 404 answer gives errCode 404. A WebException without a response,
                // such as a failed connection, and a missing directory both give
                // HttpOper_CommError, because only FileNotFoundException maps to
                // HttpOper_FileNotExist.
                int errCode = (we != null && we.Response != null) ? (int)((HttpWebResponse)we.Response).StatusCode
                    : (int)(e is FileNotFoundException ? httpOperErrorCode.HttpOper_FileNotExist : httpOperErrorCode.HttpOper_CommError);
                MonoBehaviourExt.UpdateOnMainThread(() => httpDelegate.httpRequestFailed(errCode, seqID));
            }
        }
    }
}
