/*
 * A list model for the question groups on a user's profile. Load adds a single placeholder item
 * and sets the state to Initial. LoadMore then sends the request for that user's other-question
 * list, with this object as the reply handler. OnSuccess appends one item per returned group and
 * sets Loaded, and OnFailed goes back to Initial. Init has to run before Load, because the request
 * carries the id that Init stores.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;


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
    /// Stores the id the request will ask about. isHost is true when that id is the logged-in
    /// user's own id.
    /// </summary>
    public void Init(ulong innerID) {
        this.mInnerID = innerID;
        this.isHost = (innerID == User.loggedIn.id);
    }

    public class OtherQuestionData
    {
        public int type;
        public ulong otherInnerId;
        public bool isLast;
        public object data;
    }

    /// <summary>
    /// After the base load, appends one TYPE_OTHER_QUESTION item whose data is an empty string,
    /// then sets Initial. ProfileListView answers a change to Initial that did not come from
    /// Loading by calling LoadMore.
    /// </summary>
    public override void Load(ZalvoLio.Data.DataStorage from) {
        base.Load(from);

        Append(new OtherQuestionData {
            type = TYPE_OTHER_QUESTION,
            data = ""
        });

        this.state = DataState.Initial;
    }

    /// <summary>
    /// Sets Loading before the request is sent. Every call asks from begin_index 0, and the reply
    /// arrives in OnSuccess or OnFailed on this object.
    /// </summary>
    public override void LoadMore() {
        this.state = DataState.Loading;
        new TMRequestHelper<GetOtherQuestionListReq, GetOtherQuestionListRsp>().Request(new GetOtherQuestionListReq { other_inner_id = mInnerID, begin_index = 0 }, this);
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
    /// Appends each QuestionGroupBase as an other-question item. A null or empty list adds nothing,
    /// but the model is still marked Loaded and listeners are notified.
    /// </summary>
    public void OnSuccess(GetOtherQuestionListRsp rsp) 
    {
        List<QuestionGroupBase> otherQuestionList = rsp.group_base_list;

        if (otherQuestionList != null && otherQuestionList.Count > 0)
        {
            for (int i = 0; i < otherQuestionList.Count; i++)
            {
                var info = otherQuestionList[i];

                OtherQuestionData data = new OtherQuestionData();
                data.type = TYPE_OTHER_QUESTION;
                data.data = info;

                Append(data);
            }
        }

        this.state = DataState.Loaded;
    } 

    public void OnFailed(MsgInfo msgInfos) 
    {
        // Returns to Initial; listeners hear only of that state change, not of the failure.
        this.state = DataState.Initial;
    }
}
