using UnityEngine;
using LitJson;
using System.Collections.Generic;
using ZalvoLio.Cupid.QA;
using ZalvoLio.Cupid.Common;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using ZalvoLio.HHSFFramework;


/// <summary>
/// Question list for a profile, filled from GetOtherQuestionList responses.
/// </summary>
public class ProfileOtherQuestionListViewModel : ListViewModel, IRequestDataInterface<GetOtherQuestionListRsp>
{
    public static int TYPE_OTHER_QUESTION = 0;
    public static int TYPE_BOTH_QUESTION = 0;
    public static int TYPE_ANSWERED_NUM;

    public ListItemView questionGroupOtherPrefab;
    public ListItemView questionGroupBothPrefab;
    public ListItemView numAnsweredPrefab;

    private ulong mInnerID;
    private bool isHost;
    [SerializeField] ListView m_listView;
    private bool needRefresh;

    /// <summary>
    /// Call before loading. isHost is true only when the id equals the logged-in user's inner id.
    /// </summary>
    public void Init(ulong innerID) {
        this.mInnerID = innerID;
        this.isHost = (innerID == User.loggedIn.innerId);
    }

    public class OtherQuestionData
    {
        public int type;
        public ulong otherInnerId;
        public bool isLast;
        public object data;
    }

    /// <summary>
    /// Seeds one other-question placeholder whose data is an empty string, then leaves the state at
    /// Default.
    /// </summary>
    public override void Load(DataStorage from) {
        base.Load(from);

        items.Add(new OtherQuestionData {
            type = TYPE_OTHER_QUESTION,
            data = ""
        });

        this.state = ListViewModelState.Default;
    }

    public override void LoadMore() {
        VenusRequests venusRequest = VenusRequests.instance;
        venusRequest.GetOtherQuestionList(0, this); 
        // Loading stays set until OnSuccess or OnFailed moves it on.
        this.state = ListViewModelState.Loading;
    }

    public void OnShiftIn() {
    }

    public void OnShiftOut() {
    }

    public void OnStart() {
    }

    public void OnEnd() {
    }

    /// <summary>
    /// Appends each QAInfo as an other-question item. A null or empty list adds nothing, but the
    /// model is still marked LazyLoaded and listeners are notified.
    /// </summary>
    public void OnSuccess(GetOtherQuestionListRsp rsp) 
    {
        List<QAInfo> otherQuestionList = rsp.qaInfoList;

        if (otherQuestionList != null && otherQuestionList.Count > 0)
        {
            for (int i = 0; i < otherQuestionList.Count; i++)
            {
                var info = otherQuestionList[i];

                OtherQuestionData data = new OtherQuestionData();
                data.type = TYPE_OTHER_QUESTION;
                data.data = info;

                items.Add(data);
            }
        }

        this.state = ListViewModelState.LazyLoaded;
        OnStateChanged();
    } 

    public void OnFailed(MsgInfo msgInfos) 
    {
        // Returns to Default without calling OnStateChanged, so listeners are not told of the
        // failure.
        this.state = ListViewModelState.Default;
    }
}
