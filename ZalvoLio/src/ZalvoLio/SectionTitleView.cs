/*
 * List row that shows a section title. The data context is used as the label text; data that is
 * not a string gives null.
 */
using ZalvoLio.DataPresentation;
using UnityEngine;

namespace ZalvoLio {
    namespace Venus {
        namespace Visitors {
            public class SectionTitleView : ListItemView {
                [SerializeField]
                UILabel m_dateLabel;


                protected internal override void SyncWithDataContext(object data) {
                    m_dateLabel.text = data as string;
                }
            }
        }
    }
}
