using System.Collections.Generic;

namespace ZalvoLio.Data {
    public abstract partial class DataStorage {
        /// <summary>
        /// DataModel routes loads and commits by == against these three instances.
        /// </summary>
        public static readonly Single Memory;
        public static readonly Single Database;
        public static readonly Single Server;
        public static readonly DataStorage AnyLocal;
        public static readonly DataStorage AllLocal;
        public static readonly DataStorage Any;
        public static readonly DataStorage All;
        public static readonly DataStorage LocalAndServer;

        private string m_name;

        public DataStorage(string name) {
            this.name = name;
        }

        public string name {
            get { return m_name; }
            private set { m_name = value; }
        }

        public partial class Serial : DataStorage {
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
