/*
 * LocationInfo holds a position fix with its accuracy. The single LBSManager instance hands
 * callers the device's current fix and can upload a position to the server. GetLocationByCoroutine
 * starts Unity's location service and either calls back at once with the last fix or runs a
 * failure action. The one-argument form uses a failure action that passes null to the callback,
 * which the nearby list then treats as position 0,0.
 */
using System;
using System.Collections;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Venus.Manager
{
    using ZalvoLio.Protocol.Venus;
    
    
    public class LocationInfo
    {
        
        public float latitude;
        
        public float longitude;
        
        public float accuray;
    }
    
    public class objectSeq
    {
        
        public uint seq;
    }
    
    public class LBSManager : INetDispatch, IRecycle
    {
        
        private Hashtable callbacks;
        
        private LocationInfo mLastLbsInfo;
        
        private bool mNeedUpdate;
        
        private bool mNeedGetCity;
        
        private LocationInfo mCacheLbsInfo;
        
        /// <summary>
        /// Created when the class loads; the constructor is private, so this is the only instance.
        /// </summary>
        public static LBSManager instance = new LBSManager();

        /// <summary>The address and city of the last fix, once looked up (empty until then).</summary>
        public string m_strAddress;
        public string m_strCity;
        
        private LBSManager()
        {
        }
        
        private void setNeedUpdate(bool isNeed)
        {
        }
        
        private void setNeedGetCity(bool isNeed)
        {
        }
        
        private void OnApplicationBecomeActive()
        {
        }
        
        public void getLocationDetail(double latitude, double longitude, Action<string> requestCallback)
        {
        }
        
        public void requestLBSForGetBatchUserInfo()
        {
        }
        
        public void requestLBSForRegister()
        {
        }
        
        private void OnUpdateLocationCallBack(LocationInfo locationData)
        {
        }
        
        public void uploadLBSInfo(ulong innerID, float latitude, float longitude, float accuracy)
        {
            // Sends an UploadLBSInfoReq with the given position and accuracy and sets no result
            // callback.
            new ZalvoLio.Cupid.Network.Request.TMRequest<UploadLBSInfoReq, UploadLBSInfoRsp>().DoRequest(new UploadLBSInfoReq { latitude = latitude, longitude = longitude, accuracy = accuracy });
        }

        public void getLBSCity(double latitude, double longitude)
        {
        }
        
        public void didRecivedMsg(MsgInfo msg)
        {
        }
        
        public void NotifyError(MsgInfo msg)
        {
        }
        
        public void OnRecycle()
        {
        }
        
        public void GetLocationByCoroutine(Action<LocationInfo> callback)
        {
            // The failure path becomes a callback with null, so callers always hear back through
            // one delegate.
            GetLocationByCoroutine(callback, () => handleLbsFailed(callback));
        }
        
        public void GetLocationByCoroutine(Action<LocationInfo> callback, Action failedCallback)
        {
            // The device's location service is started and its last fix handed on.
            UnityEngine.Input.location.Start();
            // Status is read straight after Start with no wait, so any state but Running,
            // including one still starting up, takes the failure path.
            if (UnityEngine.Input.location.status != UnityEngine.LocationServiceStatus.Running)
            {
                failedCallback();
                return;
            }
            UnityEngine.LocationInfo fix = UnityEngine.Input.location.lastData;
            // The horizontal accuracy of the fix goes into the accuray field.
            callback(new LocationInfo { latitude = fix.latitude, longitude = fix.longitude, accuray = fix.horizontalAccuracy });
        }
        
        private void handleLbsFailed(Action<LocationInfo> callback)
        {
            // Without a fix the device has no place: null is handed on.
            callback(null);
        }
    }
}
