using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Location;
using ZalvoLio.Venus.Data;
using ZalvoLio.UnityNetwork;
using UnityEngine;
using ZalvoLio.HHSFFramework;
using ZalvoLio.Model;
using ZalvoLio.Venus.Visitors;

namespace ZalvoLio {
    namespace Venus {
        /// <summary>
        /// View model behind the visitors list.
        /// </summary>
        public class VisitorsListViewModel : ListViewModel {

            public VisitorsListViewModel() {
                
            }

            public override void Load(DataStorage dataSource) {
                
            }

            public override void LoadMore() {
                
            }
        }
    }
}
