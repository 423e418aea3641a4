/*
 * Defines the storage targets that DataModel loads from and commits to. Three Single instances are
 * the leaves; Serial keeps an ordered list of members and Parallel an unordered set, and the
 * static composites combine the leaves. Routing goes by instance identity, so the name is only a
 * label.
 */
using System.Collections.Generic;

namespace ZalvoLio.Data {
    public abstract partial class DataStorage {
        /// <summary>
        /// DataModel routes loads and commits by == against these three instances.
        /// </summary>
        public static readonly Single Memory = new Single("Memory");
        public static readonly Single Database = new Single("Database");
        public static readonly Single Server = new Single("Server");
        /// <summary>
        /// For loads, AnyLocal tries Memory then Database and Any adds Server last; a commit to
        /// either writes to every member.
        /// </summary>
        public static readonly DataStorage AnyLocal = new Serial("AnyLocal", Memory, Database);
        /// <summary>
        /// DataModel.Load has no Parallel branch, so the Parallel composites act only as commit
        /// targets.
        /// </summary>
        public static readonly DataStorage AllLocal = new Parallel("AllLocal", Memory, Database);
        public static readonly DataStorage Any = new Serial("Any", Memory, Database, Server);
        public static readonly DataStorage All = new Parallel("All", Memory, Database, Server);
        public static readonly DataStorage LocalAndServer;

        private string m_name;

        /// <summary>
        /// The name is set once here; its setter is private.
        /// </summary>
        public DataStorage(string name) {
            this.name = name;
        }

        public string name {
            get { return m_name; }
            private set { m_name = value; }
        }

        public partial class Single : DataStorage {
            public Single(string name) : base(name) {
            }
        }

        public partial class Serial : DataStorage {
            public Serial(string name, params DataStorage[] series) : base(name) {
                // Members keep argument order; with no arguments the series is empty and a load
                // reports nothing.
                this.series = new LinkedList<DataStorage>(series);
            }

            /// <summary>
            /// Order matters: Load tries members from front to back.
            /// </summary>
            private LinkedList<DataStorage> m_series;

            public LinkedList<DataStorage> series {
                get { return m_series; }
                private set { m_series = value; }
            }
        }

        public partial class Parallel : DataStorage {
            public Parallel(string name, params DataStorage[] parallels) : base(name) {
                this.parallels = new HashSet<DataStorage>(parallels);
            }

            /// <summary>
            /// A set, so duplicates collapse and iteration order is unspecified.
            /// </summary>
            private HashSet<DataStorage> m_parallels;

            public HashSet<DataStorage> parallels {
                get { return m_parallels; }
                private set { m_parallels = value; }
            }
        }
    }
}
