/*
 * Sends GM commands that delete a user's pictures or whole account by inner id, sent as the
 * current player, Config.GPPlayer.Uid. Each method fills a protocol object and sends it. When a
 * callback is given, a TMRequest in the GM request table is attached with an after action tied to
 * the protocol's GetSeq, which hands its bool result to the callback. Without a callback, the
 * protocol goes out with no request.
 */
using UnityEngine;

using ZalvoLio.Venus.Manage;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Cupid.Client;
using ZalvoLio.Cupid.Network.Request;

namespace ZalvoLio.Cupid.Manager
{
    public class GMManager : IRecycle
    {
        private static GMManager instance;

        /// <summary>
        /// Receives the bool result that the request's after action is given.
        /// </summary>
        public delegate void PunlishCallback(bool result);

        private GMManager()
        {
        }

        #region 删除头像
        //删除语音头像(0x20), 删除背景大图(0x40), 删除三张缩略图(0x80)
        public void DeleteUserPhoto(ulong innerId, int photoBits, PunlishCallback callback)
        {
            TMDebug.Log("GMManager.DeleteUserPhoto->innerId:{0},photoBits:{1}", innerId, photoBits);
            CMDDeleteUserPhotoProtocol deleteUserPhotoProtocol = new CMDDeleteUserPhotoProtocol();
            deleteUserPhotoProtocol.uFriendInnerID = innerId;
            // photoBits is sent as given after a cast to uint, so flags combine: 0x20 | 0x80 =
            // 0xA0 (160) asks for the voice avatar and the three thumbnails together.
            deleteUserPhotoProtocol.uDeletePhotoType = (uint)photoBits;

            if (callback != null) {
                TMRequest request = new TMRequest(GlobalRequestManager.GM_REQUEST_TABLE);
                request.AddAfterAction(deleteUserPhotoProtocol.GetSeq, (resultRequest, result) => { callback(result); });

                CMDDeleteUserPhotoProtocol.Send(Config.GPPlayer.Uid, deleteUserPhotoProtocol, request);
            } else {
                CMDDeleteUserPhotoProtocol.Send(Config.GPPlayer.Uid, deleteUserPhotoProtocol);
            }
        }
        #endregion

        #region 删除帐号
        public void DeleteUserAccount(ulong innerId, PunlishCallback callback)
        {
            TMDebug.Log("GMManager.DeleteUserHeader ->innerId:{0}", innerId);
            CMDDeleteUserAccountProtocol deleteUserAccountProtocol = new CMDDeleteUserAccountProtocol();
            deleteUserAccountProtocol.uFriendInnerID = innerId;

            if (callback != null) {
                TMRequest request = new TMRequest(GlobalRequestManager.GM_REQUEST_TABLE);
                request.AddAfterAction(deleteUserAccountProtocol.GetSeq, (resultRequest, result) => { callback(result); });

                CMDDeleteUserAccountProtocol.Send(Config.GPPlayer.Uid, deleteUserAccountProtocol, request);
            } else {
                CMDDeleteUserAccountProtocol.Send(Config.GPPlayer.Uid, deleteUserAccountProtocol);
            }
        }
        #endregion

        public void OnRecycle()
        {
        }
    }
}
