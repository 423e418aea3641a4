/*
 * The nearby-people list view tracks which cards are selected, keyed by each person's inner id.
 * When the selection changes it tells every current card and then its selection listeners. Binding
 * to an AroundPageListViewModel subscribes to its refresh event, so listeners are also told after
 * each full refresh. Unbinding drops the selection and that subscription. Accost mode is switched
 * for every card now in the list through OnAccostStateChange.
 */
using System.Collections.Generic;
using ZalvoLio.Cupid;
using ZalvoLio.DataPresentation;
using UnityEngine;
using ZalvoLio.Cupid.Common.Event;

namespace ZalvoLio.Venus
{
    public partial class AroundListView : ListView
    {
        

        private bool m_isAccosting;

        private OnSelectedItemChange onSelectedItemChange;

        private UIScrollView m_scrollView;
        /// <summary>
        /// Holds one entry per person id; selecting the same id a second time changes nothing.
        /// </summary>
        private Dictionary<ulong, AroundCardData> m_selectStateDictionary = new Dictionary<ulong, AroundCardData>();

        public AroundListView()
        {

        }

        protected internal override void BindWithDataContext(ListViewModel dataContext)
        {
            base.BindWithDataContext(dataContext);

            // The cast throws if the bound model is any other ListViewModel type.
            AroundPageListViewModel userProfile = (AroundPageListViewModel)dataContext;

            userProfile.onRefreshed += OnRefreshed;
        }

        protected internal override void UnbindWithDataContext(ListViewModel dataContext)
        {
            base.UnbindWithDataContext(dataContext);
            this.m_selectStateDictionary.Clear();
            AroundPageListViewModel userProfile = (AroundPageListViewModel)dataContext;

            userProfile.onRefreshed -= OnRefreshed;
        }

        /// <summary>
        /// The count is ignored; only the selection listeners are called again.
        /// </summary>
        private void OnRefreshed(int count)
        {
            if (this.onSelectedItemChange != null)
            {
                this.onSelectedItemChange();//如果改变监听，执行所有通知
            }
        }

        public void OnAccostStateChange(bool enterAccosting)
        {
            // The static flag is set before the cards are told, so each card sees the new mode
            // when it reacts.
            AroundCard.IsAccosting = enterAccosting;

            //卡片刷新逻辑
            foreach (GameObject view in listItemViewList)
            {
                if (view.GetComponent<AroundCard>() != null)
                {
                    view.GetComponent<AroundCard>().OnAccostStateChange(enterAccosting);
                }
            }
        }

        private void StopScroll()
        {
            this.m_scrollView.Press(true);
            this.m_scrollView.Drag();
            this.m_scrollView.Press(false);
        }

        public void OnItemSelected(AroundCardData data)
        {
            // A duplicate id is ignored: no card refresh and no notification.
            if (!this.m_selectStateDictionary.ContainsKey(data.personInfo.inner_id))
            {
                this.m_selectStateDictionary.Add(data.personInfo.inner_id, data);
                // Every current card rechecks its state before the listeners run.
                RefreshAllAroundCard();
                if (onSelectedItemChange != null)
                {
                    onSelectedItemChange();//如果改变监听，执行所有通知
                }
            }
        }

        public void OnItemUnSelected(AroundCardData data)
        {
            // Unselecting an id that is not held does nothing.
            if (this.m_selectStateDictionary.ContainsKey(data.personInfo.inner_id))
            {
                this.m_selectStateDictionary.Remove(data.personInfo.inner_id);
                RefreshAllAroundCard();
                if (onSelectedItemChange != null)
                {
                    onSelectedItemChange();//如果改变监听，执行所有通知
                }
            }
        }

        public void SetOnSelectedItemChange(OnSelectedItemChange action)
        {
            // Each call adds another listener, and all of them run on every change.
            onSelectedItemChange += action;
        }

        public delegate void OnSelectedItemChange();

        /// <summary>
        /// The objects of the cards now in the list.
        /// </summary>
        private List<GameObject> listItemViewList
        {
            // Builds a new list from the structure's current items on each read, so it holds only
            // the views that exist right now.
            get { return new List<ListItemView>(structure.items).ConvertAll(view => view.gameObject); }
        }

        private void RefreshAllAroundCard()
        {
            foreach (GameObject view in listItemViewList)
            {
                if (view.GetComponent<AroundCard>() != null)
                {
                    view.GetComponent<AroundCard>().NotifyActiveChange();
                }
            }
        }
    }
}
