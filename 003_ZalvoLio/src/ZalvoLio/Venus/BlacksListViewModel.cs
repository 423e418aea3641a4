using System.Collections.Generic;
using ZalvoLio.Data;
using System.Collections;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Cupid.Common.Util;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Common.Util;

namespace ZalvoLio.Venus
{
    
    

    public class BlacksListViewModel : ListViewModel
    {
        
        public BlacksListViewModel()
        {
        }

        public override void Load(DataStorage dataSource)
        {
            this.isLoading = true;

            var Page = PageController.page as Page;
            var source = Page.from;

            var req = new GetRelationListReq();
            req.relation_type = (int)FriendType.FriendType_Black;

            NetService.GetInstance().SentRequest(req, (result, success) =>
            {
                // Drops the reply if the user navigated away while the request was pending.
                if (Page != PageController.page)
                {
                    return;
                }
                if (result.isError)
                {
                    this.onLoadFailed(new ErrCodeInfo(result.errorCode));
                    return;
                }

                GetRelationListRsp rsp = (GetRelationListRsp)result.responseData;
                IEnumerable blacks = rsp.records;
                // The list is rebuilt from scratch on each load, so records are never doubled.
                data.items.Clear();

                IEnumerator iter = blacks.GetEnumerator();
                while (iter.MoveNext())
                {
                    data.items.Add((ZalvoLio.Protocol.Venus.Record)iter.Current);
                }

                User.GetInstance().BatchGetUserInfoThenLoadImgResource(blacks, (o, r, i)=>{
                    if(source)
                    {
                        // Only when the page was opened from another page is that page's
                        // transition reversed once profiles are loaded.
                        source.Reverse(1f);
                    }
                    this.onLoaded(i);
                    }, (a,b,c)=>{this.onLoadFailed(new ErrCodeInfo());});

            },true);
        }

        /// <summary>
        /// The blocked list arrives in one response, so there is nothing more to page.
        /// </summary>
        public override void LoadMore()
        {
            
        }
    }
}
