/*
 * Repository of users keyed by ulong id. One dictionary caches User objects, and four more map an
 * id to the Callbacks<User> waiting on a database load, a server load, a database commit or a
 * server commit.
 */
using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.UnityNetwork;
using Common = ZalvoLio.Cupid.Common;
using LitJson;

namespace ZalvoLio {
    namespace Venus {
        namespace Data {
            /// <summary>
            /// Users cached by id, with pending callbacks per id for database and server loads and
            /// commits.
            /// </summary>
            public class UserRepository : DataModel<UserRepository, ulong> {

                /// <summary>
                /// None of the five dictionaries has an initializer and the constructor assigns
                /// none, so each is null until it is set.
                /// </summary>
                private Dictionary<ulong, User> m_cachedItems;
                private Dictionary<ulong, Callbacks<User>> m_itemsToLoadFromDatabase;
                private Dictionary<ulong, Callbacks<User>> m_itemsToLoadFromServer;
                private Dictionary<ulong, Callbacks<User>> m_itemsToCommitToDatabase;
                private Dictionary<ulong, Callbacks<User>> m_itemsToCommitToServer;

                public UserRepository() {

                }

                /// <summary>
                /// Both callbacks default to null, and this method calls neither of them.
                /// </summary>
                public void LoadFromDatabase(OnSuccess<UserRepository> onSuccess = null, OnError<UserRepository> onError = null) {
                    
                }

                public void LoadFromServer(OnSuccess<UserRepository> onSuccess = null, OnError<UserRepository> onError = null) {
                    
                }
            }
        }
    }
}
