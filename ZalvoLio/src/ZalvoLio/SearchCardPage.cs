/*
 * Page holding the tag search list. Awake binds the list view to the model and builds each row
 * from searchCardPrefab. Every change of the input text is forwarded to the model.
 */
using UnityEngine;
using ZalvoLio;
using ZalvoLio.Navigation;
using ZalvoLio.Venus;

namespace ZalvoLio
{
	public class SearchCardPage:TabBarPage
	{
        public SearchCardListView listView;
        public SearchCardListViewModel listViewModel;
        /// <summary>The row of one result.</summary>
        public SearchCard searchCardPrefab;

        private UIWidget listViewWidget;
        string currentKeyWords;
        public void OnInputTextChange(string orignalText, string newText)
        {
            listViewModel.OnKeyWordsChange(orignalText, newText);
            // The list widget's height is set to 0 after each text change is passed on.
            listViewWidget.height = 0;
        }

        void Awake()
        {
            listViewWidget = listView.GetComponent<UIWidget>();
            // The list shows the model's results, one row each.
            listView.createListItemView = (item, index) => Instantiate(searchCardPrefab);
            listView.dataContext = listViewModel;
        }
	}
}
