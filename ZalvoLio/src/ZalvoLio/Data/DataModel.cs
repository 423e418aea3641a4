/*
 * Base of data models that load from and commit to a DataStorage target. DataModel<T, ID> seals
 * the untyped Load and Commit and forwards them to typed versions. Those send Memory, Database and
 * Server to virtual hooks that do nothing unless overridden. A Serial target loads from each
 * storage in turn until one succeeds, and commits to every storage it holds, as a Parallel one
 * does.
 */
using System;
using System.Collections.Generic;

namespace ZalvoLio.Data {
    public abstract class DataModel {
        private Dictionary<string, object> m_modifiedFields;
        private bool m_hasValue;
        private Batcher m_batcher;

        public static Action resetCache = null;

        protected DataModel() {
        }

        public bool hasValue {
            get { return m_hasValue; }
            set { m_hasValue = value; }
        }

        public Batcher batcher {
            get { return m_batcher; }
            protected internal set { m_batcher = value; }
        }

        public abstract void Load(DataStorage from, OnSuccess<DataModel> onSuccess = null, OnError<DataModel> onError = null);

        public abstract void Commit(DataStorage to, OnSuccess<DataModel> onSuccess = null, OnError<DataModel> onError = null);
    }

    /// <summary>
    /// T is the concrete model itself, so callbacks receive it typed.
    /// </summary>
    public abstract class DataModel<T, ID> : DataModel where T : DataModel<T, ID> where ID : struct {
        private ID m_id;

        protected internal DataModel() {
        }

        protected internal DataModel(ID id) {
            SetId(id);
        }

        public ID id {
            get { return m_id; }
            protected internal set { SetId(value); }
        }

        /// <summary>
        /// tag is ignored; only the id is stored.
        /// </summary>
        protected internal void SetId(ID value, object tag = null) {
            m_id = value;
        }

        /// <summary>
        /// Wraps the untyped callbacks so that either may be null.
        /// </summary>
        public sealed override void Load(DataStorage from, OnSuccess<DataModel> onSuccess = null, OnError<DataModel> onError = null) {
            Load(from, (T d, DataStorage.Single f) => {
                if (onSuccess != null) {
                    onSuccess(d, f);
                }
            }, (T d, int c, string m, DataStorage.Single f) => {
                if (onError != null) {
                    onError(d, c, m, f);
                }
            });
        }

        public void Load(DataStorage from, OnSuccess<T> onSuccess = null, OnError<T> onError = null) {
            // A target matching none of these branches, including a Parallel one, loads nothing
            // and calls neither callback.
            if (from == DataStorage.Memory) {
                LoadFromMemory(onSuccess, onError);
            } else if (from == DataStorage.Database) {
                LoadFromDatabase(onSuccess, onError);
            } else if (from == DataStorage.Server) {
                LoadFromServer(onSuccess, onError);
            } else if (from is DataStorage.Serial) {
                // An empty series leaves current null, so load returns at once without any
                // callback.
                var current = ((DataStorage.Serial)from).series.First;
                // load is declared null first so the lambda can call itself for the next storage.
                Action load = null;
                load = () => {
                    if (current == null) {
                        return;
                    }
                    // done makes each storage's first callback the only one acted on, even if a
                    // hook calls back twice.
                    var done = false;
                    var next = current.Next;
                    // A hook left with its empty default never calls back, so the series stops
                    // there without a result.
                    Load(current.Value, (T resultData, DataStorage.Single resultFrom) => {
                        if (done) {
                            return;
                        }
                        done = true;
                        if (onSuccess != null) {
                            onSuccess(resultData, resultFrom);
                        }
                    }, (T resultData, int code, string message, DataStorage.Single resultFrom) => {
                        if (done) {
                            return;
                        }
                        done = true;
                        // Errors from earlier storages are dropped, and only the last one's error
                        // is reported. E.g. with Memory then Server, a Memory error tries Server,
                        // and Server's success or error is what the caller gets.
                        if (next == null) {
                            if (onError != null) {
                                onError(resultData, code, message, resultFrom);
                            }
                        } else {
                            current = next;
                            load();
                        }
                    });
                };
                load();
            }
        }

        public virtual void LoadFromMemory(OnSuccess<T> onSuccess = null, OnError<T> onError = null) {
        }

        public virtual void LoadFromDatabase(OnSuccess<T> onSuccess = null, OnError<T> onError = null) {
        }

        public virtual void LoadFromServer(OnSuccess<T> onSuccess = null, OnError<T> onError = null) {
        }

        public sealed override void Commit(DataStorage to, OnSuccess<DataModel> onSuccess = null, OnError<DataModel> onError = null) {
            Commit(to, (T d, DataStorage.Single t) => {
                if (onSuccess != null) {
                    onSuccess(d, t);
                }
            }, (T d, int c, string m, DataStorage.Single t) => {
                if (onError != null) {
                    onError(d, c, m, t);
                }
            });
        }

        public void Commit(DataStorage to, OnSuccess<T> onSuccess = null, OnError<T> onError = null) {
            if (to == DataStorage.Memory) {
                CommitToMemory(onSuccess, onError);
            } else if (to == DataStorage.Database) {
                CommitToDatabase(onSuccess, onError);
            } else if (to == DataStorage.Server) {
                CommitToServer(onSuccess, onError);
            } else if (to is DataStorage.Serial) {
                // Commits go to each storage in order without waiting for a result, so callbacks
                // may fire once per storage.
                foreach (var storage in ((DataStorage.Serial)to).series) {
                    Commit(storage, onSuccess, onError);
                }
            } else if (to is DataStorage.Parallel) {
                // Uses the same loop as Serial; nothing here runs the commits concurrently.
                foreach (var storage in ((DataStorage.Parallel)to).parallels) {
                    Commit(storage, onSuccess, onError);
                }
            }
        }

        public virtual void CommitToMemory(OnSuccess<T> onSuccess = null, OnError<T> onError = null) {
        }

        public virtual void CommitToDatabase(OnSuccess<T> onSuccess = null, OnError<T> onError = null) {
        }

        public virtual void CommitToServer(OnSuccess<T> onSuccess = null, OnError<T> onError = null) {
        }
    }
}
