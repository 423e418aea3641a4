/*
 * Keeps friend lists in memory, one List<HistoryPerson> per page, in a Hashtable keyed by the page
 * type's name and reached through the lazily made Instance. Update is the central move: it reads a
 * person's friend type, picks the page with ConvertToFriendPageType, drops the person from every
 * page and puts it first on that page. ChangeFriendTypeById and the like, dislike and retrieve
 * operations end in UpdatePersonInfo, which rewrites the stored friend type before calling Update.
 * A stranger type given to ChangeFriendTypeById removes the person everywhere instead. FriendPage
 * offers the same removal and move-to-front on a single list.
 */
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Manage;
using ZalvoLio.Cupid.Manager;


namespace ZalvoLio.Cupid.FriendCenter
{
	/// <summary>
	/// Wraps one page's list; HistoryPersonList must be set before Remove or AddToFirst, since both
	/// work on that list directly.
	/// </summary>
	public class FriendPage {
		private bool isUpdated = true;
		private FriendPageType friendPageType;
		private List<HistoryPerson> historyPersonList;
		public FriendPage() {
		}
		
		public FriendPageType FriendPageType {
			set { friendPageType = value; }
		}
		
		public List<HistoryPerson> HistoryPersonList {
			set { historyPersonList = value; }
		}
		
		/// <summary>
		/// Removes the first entry equal to historyPerson; if it is absent, nothing happens.
		/// </summary>
		public void Remove(HistoryPerson historyPerson) {
            historyPersonList.Remove(historyPerson);
		}
		
		public void Remove(ulong innerId) {
			// Walks from the end, so with duplicates the match nearest the end is removed, and the
			// early return makes that the only removal.
			for (int i = historyPersonList.Count - 1; i >= 0; --i) {
				HistoryPerson historyPerson = historyPersonList[i];
				if (historyPerson == null) continue;
				Person historyInfo = historyPerson.luckInLove.person;
				if (historyInfo == null) {
					// An entry whose person is missing is set to null in place rather than
					// removed, which keeps the loop's indices valid; later passes skip it at the
					// null check above.
					historyPersonList[i] = null;
					continue;
				}
				if (historyInfo.id == innerId) {
					historyPersonList.Remove(historyPerson);
					return;
				}
			}
			// Reached only when no entry matched innerId.
			UnityEngine.Debug.LogWarning("要删除的历史人物数据不存在");
		}
		
		/// <summary>
		/// Moves historyPerson to the front; the Remove first drops an existing entry so it is not
		/// listed twice, e.g. [A, B, C] with B gives [B, A, C], while a person not yet listed is
		/// simply inserted.
		/// </summary>
		public void AddToFirst(HistoryPerson historyPerson) {
			historyPersonList.Remove(historyPerson);
            historyPersonList.Insert(0, historyPerson);
		}
	}
	
	public partial class FriendCenter : IRecycle {
		/// <summary>
		/// Maps FriendPageType.ToString() to that page's List&lt;HistoryPerson&gt;; values are
		/// always cast back to that list type, so nothing else may be stored here. Instance creates
		/// it, not the constructor.
		/// </summary>
		private Hashtable friendDataHashtable;
		private static FriendCenter instance;
        private static string TAG = null;
		
		/// <summary>
		/// Private so that Instance is the only way to get an object; it leaves friendDataHashtable
		/// null until Instance fills it.
		/// </summary>
		private FriendCenter() {
		}
		
		/// <summary>
		/// Keeps the list of a page under the page type's name.
		/// </summary>
		public void Insert(FriendPageType friendPageType, List<HistoryPerson> historyPersonList) {
            FriendPage friendPage = new FriendPage();
            friendPage.FriendPageType = friendPageType;
            friendPage.HistoryPersonList = historyPersonList;
            // The table stores a reference to the caller's list, not the FriendPage, so later
            // changes through either reference are seen by both; a list already under the same
            // name is replaced.
            friendDataHashtable[friendPageType.ToString()] = historyPersonList;
		}
		
		/// <summary>
		/// Does nothing for a null entry or one without a person. Example: a person whose ftype is
		/// kTypeMutualFollowed ends up at index 0 of the CHAT list, after being removed from
		/// whatever page held it.
		/// </summary>
		public void Update(HistoryPerson historyPerson) {
			if (historyPerson == null) return;
            Person info = historyPerson.luckInLove.person;
            if (info != null) {
                FriendPageType newFriendPageType = ConvertToFriendPageType(historyPerson.luckInLove.ftype);
                // The person leaves the page it was on for the first place of its type's page, made
                // if it has no list yet.
                if (!friendDataHashtable.ContainsKey(newFriendPageType.ToString()))
                    Insert(newFriendPageType, new List<HistoryPerson>());
                // List.Remove takes the first equal entry out of each page, the target page
                // included, so a person already there is moved to the front rather than
                // duplicated.
                foreach (List<HistoryPerson> page in friendDataHashtable.Values)
                    page.Remove(historyPerson);
                ((List<HistoryPerson>)friendDataHashtable[newFriendPageType.ToString()]).Insert(0, historyPerson);
                this.UpdateHistoryPerson((List<HistoryPerson>)friendDataHashtable[newFriendPageType.ToString()], historyPerson);
                return;
            }
		}

        /// <summary>
        /// Searches from the end for the very same object (ReferenceEquals, not Equals) and stores
        /// it back in that slot; if no slot holds it, only a warning is logged and the list is
        /// unchanged.
        /// </summary>
        private void UpdateHistoryPerson(List<HistoryPerson> historyPersonList, HistoryPerson historyPerson)
        {
            for (int i = historyPersonList.Count - 1; i >= 0; --i)
            {
                if (object.ReferenceEquals(historyPersonList[i], historyPerson))
                {
                    historyPersonList[i] = historyPerson;
                    return;
                }
            }
            UnityEngine.Debug.LogWarning("~~~~~~~~~~~~~~~Not Found~~~~~~~~~~~~~~~~~~~");
        }

		/// <summary>
		/// A stranger type removes the person from every page at once. Otherwise the operation
		/// becomes a Global id, which UpdatePersonInfo lets override friendType. For example,
		/// kTypeMutualFollowed with kLike gives NO_4_ID, so the person is stored as kTypeFollowed
		/// and moves to LIKE, not CHAT. Any other operation leaves index 0.
		/// </summary>
		public void ChangeFriendTypeById(ulong innerId, ZalvoLio.Protocol.Venus.FriendType friendType, FriendOperator friendOperationType) {
			if (friendType == ZalvoLio.Protocol.Venus.FriendType.kTypeStranger) {
                Remove(innerId);
				return;
			}
            ulong index = 0;
            if (friendOperationType == FriendOperator.kDislike)
            {
                index = Global.NO_1_ID;
            }
            if (friendOperationType == FriendOperator.kRetrieve)
            {
                index = Global.NO_2_ID;
            }
            if (friendOperationType == FriendOperator.kLike)
            {
                index = Global.NO_4_ID;
            }
            UpdatePersonInfo(innerId, index, friendType);
		}
		
		/// <summary>
		/// Ignores null; otherwise the person's current ftype is passed but overridden by NO_1_ID,
		/// so it is stored as kTypeBlack and moved to the DISLIKE page.
		/// </summary>
		public void DislikeOperation(HistoryPerson historyPerson) {
            if (historyPerson != null)
            {
                UpdatePersonInfo(historyPerson.luckInLove.person.id, Global.NO_1_ID, historyPerson.luckInLove.ftype);
            }
		}
		
		/// <summary>
		/// Same path with NO_4_ID: the person becomes kTypeFollowed and goes first on the LIKE
		/// page.
		/// </summary>
		public void LikeOperation(HistoryPerson historyPerson) {
            if (historyPerson != null)
            {
                UpdatePersonInfo(historyPerson.luckInLove.person.id, Global.NO_4_ID, historyPerson.luckInLove.ftype);
            }
		}
		
		/// <summary>
		/// Same path with NO_2_ID: the person becomes kTypeStranger, which ConvertToFriendPageType
		/// sends to MAIN, so it is kept rather than removed as a stranger type in
		/// ChangeFriendTypeById would be.
		/// </summary>
		public void RetrieveOperation(HistoryPerson historyPerson) {
            if (historyPerson != null)
            {
                UpdatePersonInfo(historyPerson.luckInLove.person.id, Global.NO_2_ID, historyPerson.luckInLove.ftype);
            }
		}
		
        /// <summary>
        /// Takes the person with innerId off every page.
        /// </summary>
        private void Remove(ulong innerId) {
            // RemoveAll clears every match on every page, duplicates included; null entries are
            // skipped.
            foreach (object list in friendDataHashtable.Values)
                ((List<HistoryPerson>)list).RemoveAll(p => p != null && p.luckInLove.person.id == innerId);
        }

        /// <summary>
        /// Creates the instance and its table on first read; later reads return the same object.
        /// </summary>
        public static FriendCenter Instance {
            get {
                if (instance == null) {
                    instance = new FriendCenter();
                    instance.friendDataHashtable = new Hashtable();
                }
                return instance;
            }
        }

        /// <summary>
        /// The page a friend type is listed on.
        /// </summary>
        private static FriendPageType ConvertToFriendPageType(ZalvoLio.Protocol.Venus.FriendType friendType) {
            switch (friendType) {
                case ZalvoLio.Protocol.Venus.FriendType.kTypeFollowed: return FriendPageType.LIKE;
                case ZalvoLio.Protocol.Venus.FriendType.kTypeBlack: return FriendPageType.DISLIKE;
                case ZalvoLio.Protocol.Venus.FriendType.kTypeMutualFollowed: return FriendPageType.CHAT;
                // kTypeStranger and any type not listed above land on MAIN.
                default: return FriendPageType.MAIN;
            }
        }

        /// <summary>
        /// Moves the listed person with innerId to the page of its new friend type: the one the
        /// operation (Global.NO_*_ID) gives - dislike blacks, retrieve makes a stranger again, like
        /// follows - or, with no operation, friendType.
        /// </summary>
        private void UpdatePersonInfo(ulong innerId, ulong operationId, ZalvoLio.Protocol.Venus.FriendType friendType) {
            if (operationId == Global.NO_1_ID) friendType = ZalvoLio.Protocol.Venus.FriendType.kTypeBlack;
            if (operationId == Global.NO_2_ID) friendType = ZalvoLio.Protocol.Venus.FriendType.kTypeStranger;
            if (operationId == Global.NO_4_ID) friendType = ZalvoLio.Protocol.Venus.FriendType.kTypeFollowed;
            // Only the first entry found with innerId is changed; if none is found, nothing
            // happens.
            foreach (object list in friendDataHashtable.Values) {
                foreach (HistoryPerson historyPerson in (List<HistoryPerson>)list) {
                    if (historyPerson != null && historyPerson.luckInLove.person.id == innerId) {
                        historyPerson.luckInLove.ftype = friendType;
                        Update(historyPerson);
                        // Leaving both loops at once is needed: Update has just removed from and
                        // inserted into these lists, and continuing a foreach over a modified List
                        // would throw InvalidOperationException.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Clears nothing on recycle; the page table and its lists stay as they are.
        /// </summary>
        public void OnRecycle()
        {
        }
	}
}
