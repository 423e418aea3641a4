/*
 * Loads the blocked-users list in one request for friends of the black type and fills the list
 * with the FriendInfo entries. It then batch-fetches those users' profiles and sets the state to
 * Loaded or Failed from that result. LoadMore adds nothing.
 */
using System.Collections.Generic;
using ZalvoLio.Data;
using System.Collections;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Network.Request;

namespace ZalvoLio.Venus
{
    
    

    public class BlacksListViewModel : ListViewModel
    {
        
        public BlacksListViewModel()
        {
        }

        public override void Load(DataStorage dataSource)
        {
            this.state = DataState.Loading;

            // The page that holds the list.
            var Page = GetComponentInParent<Page>();

            var req = new GetFriendListReq();
            req.friend_type = (int)FriendType.kTypeBlack;

            var request = new TMRequest<GetFriendListReq, GetFriendListRsp>();
            request.ResultCallback = (result, success) =>
            {
                // A reply that arrives after the page has left the hierarchy is dropped, and the
                // state stays Loading.
                if (Page != null && !Page.gameObject.activeInHierarchy)
                {
                    return;
                }
                if (result.isError)
                {
                    this.TriggerErrorHappened(result.errorCode);
                    this.state = DataState.Failed;
                    return;
                }

                GetFriendListRsp rsp = (GetFriendListRsp)result.response;
                IEnumerable blacks = rsp.friends;
                // The old items are cleared only once a good reply is in.
                this.items = null;

                List<ulong> ids = new List<ulong>();
                IEnumerator iter = blacks.GetEnumerator();
                while (iter.MoveNext())
                {
                    this.Append((FriendInfo)iter.Current);
                    ids.Add(((FriendInfo)iter.Current).inner_id);
                }

                // Only the batch call's success flag is used here; its profiles are not read. On
                // failure the entries already appended stay in the list, which is marked Failed.
                BatchUserManager.GetInstance().BatchGetUserInfo(ids, (o, r, i)=>{
                    if (!o)
                    {
                        this.TriggerErrorHappened(i);
                        this.state = DataState.Failed;
                        return;
                    }
                    this.state = DataState.Loaded;
                    });

            };
            request.DoRequest(req);
        }

        public override void LoadMore()
        {
            
        }
    }
}
