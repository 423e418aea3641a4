/*
 * A navigation page for uploading head pictures. It holds a next-page hyperlink, a list of
 * portrait views and a list of ButtonBehaviour photo areas, keeps an AllUserInfo and a connection
 * error string, and answers a ModifyUserInfoRsp in UpdateUserResponse.
 */
using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
namespace ZalvoLio.Cupid
{
    public class AnimationUploadHeadPicController : ZalvoLio.Navigation.Page
    {
        public ZalvoLio.Navigation.HyperLink mNextButton;
        public List<ZalvoLio.Cupid.Common.UIPortrait> photos;
        public List<ButtonBehaviour> photoAreaList;

        AllUserInfo userInfo;
        string connectionError;
        protected override void OnDataChanged(object originalValue, object newValue, object tag = null)
        {
            
        }
        protected override void Awake()
        {
 
        }
        void Start()
        {
            
        }
        void OnDestroy()
        {
            
        }
        void OnEnable()
        {
           
        }

        public void NextPage()
        {
            
        }
        /// <summary>
        /// Its single object parameter matches how ButtonBehaviour invokes callbacks, passing its
        /// CallBackValue.
        /// </summary>
        void OnClickPhoto(object obj)
        {
              
        }
        /// <summary>
        /// Also takes one object, in the same ButtonBehaviour callback form.
        /// </summary>
        void Submit(object obj)
        {
        }
        void SubmitData()
        {
           
        }
        void popupLoading()
        {

        }
        void handelPhotoError(string message,int index)
        {

        }
        void UpdateUserResponse(ModifyUserInfoRsp userVersion)
        {
            
        }
    }
}
