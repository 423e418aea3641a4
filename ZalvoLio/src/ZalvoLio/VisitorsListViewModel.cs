/*
 * Paging view model for the visitors list, with both loading hooks overridden.
 */
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Venus.Data;
using ZalvoLio.UnityNetwork;
using UnityEngine;

namespace ZalvoLio {
    namespace Venus {
        /// <summary>
        /// View model behind the visitors list.
        /// </summary>
        public class VisitorsListViewModel : ListViewModel {

            public VisitorsListViewModel() {
                
            }

            /// <summary>
            /// Neither override calls its base method or changes the state, so these calls leave
            /// the list's data state where it was.
            /// </summary>
            public override void Load(DataStorage dataSource) {
                
            }

            public override void LoadMore() {
                
            }
        }
    }
}
