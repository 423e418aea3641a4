using System;
using System.Collections.Generic;
using System.Collections;
using ZalvoLio.Cupid;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.DeviceAbility;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Event;
using ZalvoLio.Venus.Model;
using SQLiteClient;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Storage;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.UI;
using UnityEngine;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol;
using PersonInfo = ZalvoLio.Protocol.Venus.PersonInfo;

namespace ZalvoLio.Venus
{
    public partial class AroundPageListViewModel : ListViewModel
    {
        /// <summary>
        /// 2 means no gender filter: GetData only sets req.gender when the value differs from 2.
        /// </summary>
        private int currentSex = 2;
        private HashSet<ulong> m_personHash = new HashSet<ulong>();
        /// <summary>
        /// Paging cursor: 0 means no timestamp is sent; after a successful reply it holds the
        /// smallest timestamp in that page, or -1 when the page was empty.
        /// </summary>
        private long m_timeStamp = 0;
        private float m_latitude = -100f;
        /// <summary>
        /// Both coordinates start at -100, outside any valid latitude, as a marker that no location
        /// is known yet; Load checks this value before requesting a location.
        /// </summary>
        private float m_longitude = -100f;
        /// <summary>
        /// Sent unchanged as the distance field of every nearby request; nothing in this class
        /// updates it.
        /// </summary>
        private float m_distance = -5f;
        public delegate void OnRefreshed(int dataCount);
        public event OnRefreshed onRefreshed = null;
        private delegate void getDataCallback(List<AroundCardData> list, int errorCode = 0);

        private PBDao<AllUserInfo> allUserInfoPBDao = new PBDao<AllUserInfo>(new AllUserInfoPBDaoConfig());
        private PBDao<PersonInfo> personInfoPBDao = new PBDao<PersonInfo>(new PersonInfoPBDaoConfig());


        public int sex
        {
            set
            {
                currentSex = value;
            }
        }

        private bool isFirsEnter = true;

        void Start()
        {
            GameContext.Current.RemovableEventManager.Append<PageAppearEventArgs>(this.OnShiftIn);
            GameContext.Current.RemovableEventManager.Append<ZalvoLio.Cupid.Common.Event.ForbiddenEventArgs>(OnUserIsForbidden);
        }

       void OnDestroy()
       {
            GameContext.Current.RemovableEventManager.Remove<PageAppearEventArgs>(this.OnShiftIn);
            GameContext.Current.RemovableEventManager.Remove<ZalvoLio.Cupid.Common.Event.ForbiddenEventArgs>(OnUserIsForbidden);
       }

        void OnUserIsForbidden(object sender,ZalvoLio.Cupid.Common.Event.ForbiddenEventArgs args)
        {
            // A forbidden user loses the cached nearby list from the local database.
            DeleteAllDBData();
        }

        public override void Load(DataStorage from)
        {
            this.isLoading = true;
            InitByDBCache();
            getDataCallback callback = new getDataCallback(delegate(List<AroundCardData> list, int errorCode)
            {
                if (errorCode != (int)EErrorCode.ERROR_SUCCESS)
                {
                    OnError(errorCode);
                }
                else
                {
                    OnRefresh(list, errorCode);
                }
            });
            //如果经纬度不合法，取首页的定位服务
            if (m_latitude == -100f || m_longitude == -100f)
            {
                LBSManager.instance.GetLocationByCoroutine(delegate(LocationInfo locationData)
                {
                    uint prvID = 0;
                    uint cityID = 0;
                    // If location fails (null), the request still goes out with 0,0 coordinates,
                    // which also clears the -100 marker.
                    double latitude = 0;
                    double longitude = 0;
                    if (locationData != null)
                    {
                        latitude = locationData.latitude;
                        longitude = locationData.longitude;
                    }
                    filterCity(prvID, cityID, () =>
                    {
                        m_latitude = (float)latitude;
                        m_longitude = (float)longitude;
                        GetData(callback, m_timeStamp, m_distance, m_latitude, m_longitude);
                    });

                });
            }
            else
            {
                GetData(callback, m_timeStamp, m_distance, m_latitude, m_longitude);
            }
        }

        public override void LoadMore()
        {
            getDataCallback callback = new getDataCallback(delegate(List<AroundCardData> list, int errorCode)
            {
                if (errorCode != (int)EErrorCode.ERROR_SUCCESS)
                {
                    OnError(errorCode);
                }
                else
                {
                    OnLoadMore(list, errorCode);
                }
            });
            GetData(callback, m_timeStamp, m_distance, m_latitude, m_longitude);
        }

        void OnRefresh(List<AroundCardData> list, int errorCode)
        {
            foreach (var data in list)
            {
                m_personHash.Add(data.personInfo.innerId);
            }
            // Refresh replaces the list: old items are cleared before the new page is appended.
            this.data.items.Clear();
            this.onLoadedMore(list);
            if (onRefreshed != null)
            {
                onRefreshed(list.Count);
            }
            this.isLoading = false;
        }

        void OnLoadMore(List<AroundCardData> list, int errorCode)
        {
            foreach (var data in list)
            {
                if (!m_personHash.Contains(data.personInfo.innerId))
                {
                    m_personHash.Add(data.personInfo.innerId);
                    this.data.items.Add(data);
                    this.onLoadMoreSuccessed(1);
                }
            }
            this.isLoading = false;
        }

        /// <summary>
        /// 请求数据
        /// </summary>
        private void GetData(getDataCallback callback, long time, float distance, float latitude, float longitude)
        {
            NearbyPersonReq req = new NearbyPersonReq();
            // The seen-id set is cleared before every request, so OnLoadMore only drops duplicates
            // within one page and those already added since this request.
            m_personHash.Clear();
            if (time != 0)
            {
                req.timestamp = time;
            }
            req.distance = distance;
            req.latitude = latitude;
            req.longitude = longitude;
            if (currentSex != 2)
            {
                req.gender = (uint)currentSex;
            }

            NetService.GetInstance().SentUnreliableRequest(req, (ITMRequest result, bool sucess) =>
            {

                List<AroundCardData> returnData = new List<AroundCardData>();

                if (!result.isError)
                {
                    // Reset before the scan so the first item always sets the cursor; if the page
                    // is empty the cursor stays -1 for the next call.
                    m_timeStamp = -1;

                    var rsp = (NearbyPersonRsp)result.responseData;

                    if (rsp.items == null || rsp.items.Count <= 0)
                    {
                        callback(returnData);
                        return;
                    }

                    var ids = new List<ulong>();
                    var times = new List<long>();
                    foreach (NearbyPerson nearbyPerson in rsp.items)
                    {
                        ulong id = nearbyPerson.inner_id;
                        long time1 = nearbyPerson.timestamp;
                        ids.Add(id);
                        times.Add(time1);
                        // Keeps the smallest timestamp, e.g. items stamped 50, 30, 40 leave the
                        // cursor at 30 for the next LoadMore.
                        if (m_timeStamp == -1 || m_timeStamp > time1)
                            m_timeStamp = time1;
                    }

                    User.GetInstance().BatchGetUserInfo(ids, (succ, infoRsp, errorCode) =>
                    {
                        if (succ)
                        {
                            foreach (var item in infoRsp.infos)
                            {

                                // Only profiles whose id was in this page's request are turned
                                // into cards; unknown ids from the batch reply are skipped.
                                var index = ids.IndexOf((ulong)item.inner_id);
                                if (index >= 0)
                                {
                                    var persionInfo = new PersonInfo();
                                    persionInfo.innerId = (ulong)item.inner_id;

                                    AroundCardData cardData = new AroundCardData(item, persionInfo);
                                    returnData.Add(cardData);
                                }
                            }

                            callback(returnData);
                        }
                        else
                        {
                            callback(returnData, errorCode);
                        }
                    });

                }
                else
                {
                    //返回的错误码上报
                    callback(returnData, result.errorCode);
                }
            }, true);
        }

        public void OnShiftIn()
        {
            // Refreshes only on the first page appearance; later appearances keep the current
            // list.
            if (isFirsEnter)
            {
                isFirsEnter = false;
                this.refresh();
            }
        }

        private void InitByDBCache()
        {
            IEnumerable<PersonInfo> personInfoList = null;
            IEnumerable<AllUserInfo> allUserInfoList = null;
            // Runs only once both DAO reads have completed, whichever finishes last; a person row
            // with no matching profile yields a card with a null allUserInfo.
            Action<object> callback = a =>
            {
                List<AroundCardData> datas = new List<AroundCardData>();
                foreach (var personInfo in personInfoList)
                {
                    AllUserInfo currentUserInfo = null;
                    foreach (var allUserInfo in allUserInfoList)
                    {
                        if (personInfo.innerId == allUserInfo.inner_id)
                        {
                            currentUserInfo = allUserInfo;
                            break;
                        }
                    }
                    AroundCardData cardData = new AroundCardData(currentUserInfo, personInfo);
                    datas.Add(cardData);
                    m_personHash.Add(personInfo.innerId);
                }
                // An empty cache leaves the current items in place instead of blanking the list.
                if (datas.Count > 0)
                {
                    this.data.items.Clear();
                    this.data.items.AddRange(datas);
                }
            };
            StartCoroutine(this.personInfoPBDao.GetAllListAsync((item) =>
            {
                personInfoList = item;
                if (allUserInfoList != null)
                {
                    callback(null);
                }
            }));
            StartCoroutine(this.allUserInfoPBDao.GetAllListAsync((item) =>
            {
                allUserInfoList = item;
                if (personInfoList != null)
                {
                    callback(null);
                }
            }));
        }

        private void InsertToDB(List<AroundCardData> datas)
        {
            // Rows are inserted only after the old data is deleted, so the cache holds just the
            // latest list.
            StartCoroutine(DeleteAroundPersonData((deleteObj) =>
            {
                foreach (var data in datas)
                {
                    this.personInfoPBDao.insert(data.personInfo);
                    this.allUserInfoPBDao.insert(data.allUserInfo);
                }
            }));
        }

        private void DeleteAllDBData()
        {
            StartCoroutine(DeleteAroundPersonData((deleteObj) =>
            {
            }));
        }
        
        protected internal void Awake()
        {
            // Seeds the gender filter from the current user's saved preference before any request.
            currentSex = User.GetInstance().mCurrentUserInfo.sex_filter;
        }

        private void OnError(int errorCode = 0)
        {
            // isLoading tells a failed Load from a failed LoadMore, so the matching failure event
            // is raised.
            if (this.isLoading)
            {
                this.isLoading = false;
                this.onLoadFailed(new ErrCodeInfo(errorCode));
            }
            else
            {
                this.onLoadMoreFailed(new ErrCodeInfo(errorCode));
            }
        }
    }
}
