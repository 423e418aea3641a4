/*
 * A DataModel keyed by ulong for one visit, holding which User visited and when.
 */
using System;
using ZalvoLio.Data;

namespace ZalvoLio
{
    namespace Venus
    {
        namespace Data
        {
            /// <summary>
            /// Visit record keyed by id. visitor can be set only inside this class, and visitTime
            /// is write-only.
            /// </summary>
            public class VisitLog : DataModel<VisitLog, ulong>
            {

                public VisitLog(ulong id)
                    : base(id)
                {
                }

                /// <summary>
                /// Stays null until it is set from within this class, and the constructor leaves it
                /// unset.
                /// </summary>
                User _visitor;
                public User visitor { get { return _visitor; } private set { _visitor = value; } }

                /// <summary>
                /// Holds DateTime.MinValue until it is set, and no getter reads it back.
                /// </summary>
                DateTime _visitTime;
                public DateTime visitTime
                {
                    set
                    {
                        _visitTime = value;
                    }
                }

                /// <summary>
                /// Both callbacks must be passed, since they have no defaults, but neither is
                /// invoked here, so a caller waiting on one gets no answer.
                /// </summary>
                public override void LoadFromDatabase(OnSuccess<VisitLog> onSuccess, OnError<VisitLog> onError)
                {
                }

                public override void LoadFromServer(OnSuccess<VisitLog> onSuccess, OnError<VisitLog> onError)
                {
                }
            }
        }
    }
}
