/*
 * Feeds the nearby-people list. It fetches nearby users from the server using a position, a
 * distance, a paging timestamp and an optional gender filter, looks up their profiles in one
 * batch, and turns the pairs into AroundCardData items. Load first shows what the local cache
 * tables hold, then replaces that with the server's list and rewrites the cache. LoadMore appends
 * later pages. The first Load runs when the enclosing Page first shifts in, taking the position
 * from LBSManager when none is known yet.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using ZalvoLio.Cupid;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Navigation;
using SQLiteClient;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Storage;
using ZalvoLio.Protocol.Venus;
using UnityEngine;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol;
using ZalvoLio.Cupid.Network.Request;
using PersonInfo = ZalvoLio.Protocol.Venus.PersonInfo;

namespace ZalvoLio.Venus
{
    public partial class AroundPageListViewModel : ListViewModel
    {
        /// <summary>
        /// 2 means no gender filter: GetData leaves req.sex unset for it. Awake replaces this with
        /// the user's saved filter.
        /// </summary>
        private int currentSex = 2;
        /// <summary>
        /// Inner ids added to the list; OnLoadMore appends a person only when the id is not in it
        /// yet.
        /// </summary>
        private HashSet<ulong> m_personHash = new HashSet<ulong>();
        /// <summary>
        /// Paging cursor. After a successful reply it holds the smallest timestamp in that reply,
        /// or -1 if the reply was empty. A value of 0 makes GetData send no timestamp.
        /// </summary>
        private long m_timeStamp = 0;
        /// <summary>
        /// -100 lies outside the valid latitude and longitude ranges and marks a position not yet
        /// known; Load fetches a location while either value is still -100.
        /// </summary>
        private float m_latitude = -100f;
        private float m_longitude = -100f;
        private float m_distance = -5f;
        public delegate void OnRefreshed(int dataCount);
        /// <summary>
        /// Raised by OnRefresh with the size of the new list; AroundListView subscribes to it.
        /// </summary>
        public event OnRefreshed onRefreshed = null;
        private delegate void getDataCallback(List<AroundCardData> list, int errorCode = 0);

        /// <summary>
        /// Local cache tables for the last refreshed list, one holding profiles and one holding
        /// nearby records. InitByDBCache reads them and InsertToDB rewrites them.
        /// </summary>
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
            // The page that holds the list tells when it appears.
            m_page = GetComponentInParent<Page>();
            if (m_page != null) m_page.shiftedIn += this.OnShiftIn;
            // A forbidden-user event empties both cache tables.
            EventManager.GetInstance().onUserIsForbidden += OnUserIsForbidden;
        }

       /// <summary>
       /// Unsubscribes from the same two sources as Start, so neither the Page nor the EventManager
       /// singleton keeps calling this destroyed object.
       /// </summary>
       void OnDestroy()
       {
            if (m_page != null) m_page.shiftedIn -= this.OnShiftIn;
            EventManager.GetInstance().onUserIsForbidden -= OnUserIsForbidden;
       }

        private Page m_page;

        void OnUserIsForbidden(object sender,ZalvoLio.Cupid.Common.Event.ForbiddenEventArgs args)
        {
            DeleteAllDBData();
        }

        public override void Load(DataStorage from)
        {
            // Must come before InitByDBCache, because the cached list is applied only while the
            // state is still Loading.
            this.state = DataState.Loading;
            InitByDBCache();
            // A non-success code goes to OnError; anything else replaces the list through
            // OnRefresh.
            getDataCallback callback = new getDataCallback(delegate(List<AroundCardData> list, int errorCode)
            {
                if (errorCode != (int)CupidErrorCode.ERROR_CODE_SUCC)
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
                // Example: with no fix the callback gets null, latitude and longitude stay 0, and
                // m_latitude and m_longitude become 0. Later Loads then skip this branch and
                // request for position 0,0.
                LBSManager.instance.GetLocationByCoroutine(delegate(ZalvoLio.Venus.Manager.LocationInfo locationData)
                {
                    uint prvID = 0;
                    uint cityID = 0;
                    double latitude = 0;
                    double longitude = 0;
                    if (locationData != null)
                    {
                        latitude = locationData.latitude;
                        longitude = locationData.longitude;
                    }
                    // Province and city stay 0, which filters nothing, and filterCity calls
                    // straight on.
                    filterCity(prvID, cityID, () =>
                    {
                        m_latitude = (float)latitude;
                        m_longitude = (float)longitude;
                        // This path sends the saved m_timeStamp, while the branch below sends 0,
                        // which GetData leaves out of the request.
                        GetData(callback, m_timeStamp, m_distance, m_latitude, m_longitude);
                    });

                });
            }
            else
            {
                GetData(callback, 0, m_distance, m_latitude, m_longitude);
            }
        }

        /// <summary>
        /// Requests the next page from the cursor left by the last reply and appends it through
        /// OnLoadMore. Errors go to OnError, which leaves the state alone unless it is Loading.
        /// </summary>
        public override void LoadMore()
        {
            getDataCallback callback = new getDataCallback(delegate(List<AroundCardData> list, int errorCode)
            {
                if (errorCode != (int)CupidErrorCode.ERROR_CODE_SUCC)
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
                m_personHash.Add(data.personInfo.inner_id);
            }
            // Clearing items before BatchAppend makes the server list replace the cached one
            // instead of adding to it.
            this.items = null;
            this.BatchAppend(list);
            // Only full refreshes reach the cache; pages from LoadMore are not stored.
            InsertToDB(list);
            if (onRefreshed != null)
            {
                onRefreshed(list.Count);
            }
            // Set after onRefreshed has fired, so listeners still see Loading.
            this.state = DataState.Loaded;
        }

        /// <summary>
        /// Unlike OnRefresh, this neither writes the cache nor raises onRefreshed.
        /// </summary>
        void OnLoadMore(List<AroundCardData> list, int errorCode)
        {
            foreach (var data in list)
            {
                if (!m_personHash.Contains(data.personInfo.inner_id))
                {
                    m_personHash.Add(data.personInfo.inner_id);
                    this.Append(data);
                }
            }
            this.state = DataState.Loaded;
        }

        /// <summary>
        /// 请求数据
        /// </summary>
        private void GetData(getDataCallback callback, long time, float distance, float latitude, float longitude)
        {
            NearbyPersonReq req = new NearbyPersonReq();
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
                req.sex = currentSex;
            }

            TMRequest<NearbyPersonReq, NearbyPersonRsp> request = new TMRequest<NearbyPersonReq, NearbyPersonRsp>();
            request.ResultCallback = (ITMRequest result, bool sucess) =>
            {

                List<AroundCardData> returnData = new List<AroundCardData>();

                if (!result.isError)
                {
                    // Resets the cursor; the loop below lowers it to the smallest timestamp.
                    // Example: timestamps 500, 300 and 400 give 300, and an empty reply leaves -1.
                    m_timeStamp = -1;

                    var rsp = (NearbyPersonRsp)result.response;

                    // An empty page reports success with an empty list, so a refresh clears both
                    // the list and the cache, and a load-more changes nothing.
                    if (rsp.list_infos == null || rsp.list_infos.Count <= 0)
                    {
                        callback(returnData);
                        return;
                    }

                    var ids = new List<ulong>();
                    var times = new List<long>();
                    foreach (PersonInfo nearbyPerson in rsp.list_infos)
                    {
                        ulong id = nearbyPerson.inner_id;
                        long time1 = nearbyPerson.timestamp;
                        ids.Add(id);
                        times.Add(time1);
                        if (m_timeStamp == -1 || m_timeStamp > time1)
                            m_timeStamp = time1;
                    }

                    // Profiles for all the ids come from one batch request. Cards are built only
                    // when it succeeds; otherwise the empty list goes back with the batch error
                    // code.
                    BatchUserManager.GetInstance().BatchGetUserInfo(ids, (succ, infoRsp, errorCode) =>
                    {
                        if (succ)
                        {
                            foreach (var item in infoRsp.user_info)
                            {

                                // Cards follow the order of the batch reply. An id the reply does
                                // not cover yields no card, and a profile for an id that was not
                                // asked for is skipped.
                                var index = ids.IndexOf(item.inner_id);
                                if (index >= 0)
                                {
                                    // The reply's own record, so the card keeps its distance.
                                    var persionInfo = rsp.list_infos[index];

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
            };
            request.DoRequest(req);
        }

        /// <summary>
        /// Hooked to the Page's shiftedIn event in Start; later shift-ins do not reload.
        /// </summary>
        public void OnShiftIn()
        {
            if (isFirsEnter)
            {
                isFirsEnter = false;
                this.Load(DataStorage.Server);
            }
        }

        /// <summary>
        /// The two cache tables load in separate coroutines. Each completion stores its result and
        /// runs callback only if the other list has already arrived, so the one that finishes
        /// second builds the cards.
        /// </summary>
        private void InitByDBCache()
        {
            IEnumerable<PersonInfo> personInfoList = null;
            IEnumerable<AllUserInfo> allUserInfoList = null;
            Action<object> callback = a =>
            {
                List<AroundCardData> datas = new List<AroundCardData>();
                foreach (var personInfo in personInfoList)
                {
                    AllUserInfo currentUserInfo = null;
                    // Each record is matched to its profile by inner_id with a linear scan; with
                    // no match the card gets a null profile.
                    foreach (var allUserInfo in allUserInfoList)
                    {
                        if (personInfo.inner_id == allUserInfo.inner_id)
                        {
                            currentUserInfo = allUserInfo;
                            break;
                        }
                    }
                    AroundCardData cardData = new AroundCardData(currentUserInfo, personInfo);
                    datas.Add(cardData);
                    m_personHash.Add(personInfo.inner_id);
                }
                // An empty cache leaves the current items in place instead of blanking the list, and
                // a cache read after the server has answered leaves the server's list.
                if (datas.Count > 0 && this.state == DataState.Loading)
                {
                    this.items = null;
                    this.BatchAppend(datas);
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

        /// <summary>
        /// Replaces the cache with this list: on the coroutine's next step both tables are emptied,
        /// then each record and profile is inserted.
        /// </summary>
        private void InsertToDB(List<AroundCardData> datas)
        {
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
        
        /// <summary>
        /// Unity runs Awake before Start, so the user's saved filter is in place before the first
        /// Load, which is reached through the shiftedIn hook that Start sets up.
        /// </summary>
        protected internal void Awake()
        {
            currentSex = UserManager.instance.self.sex_filter;
        }

        /// <summary>
        /// In both branches the error reaches listeners; only a Loading state moves to Failed.
        /// </summary>
        private void OnError(int errorCode = 0)
        {
            if (this.state == DataState.Loading)
            {
                this.TriggerErrorHappened(errorCode);
                this.state = DataState.Failed;
            }
            else
            {
                this.TriggerErrorHappened(errorCode);
            }
        }

        /// <summary>
        /// The place the list is for; no province or city (0) filters nothing.
        /// </summary>
        private void filterCity(uint prvID, uint cityID, Action onFiltered)
        {
            onFiltered();
        }

        /// <summary>
        /// A coroutine: on its next step it empties both cache tables, then calls back.
        /// </summary>
        private IEnumerator DeleteAroundPersonData(Action<object> callback)
        {
            yield return null;
            this.personInfoPBDao.deleteAll();
            this.allUserInfoPBDao.deleteAll();
            callback(null);
        }
    }
}
