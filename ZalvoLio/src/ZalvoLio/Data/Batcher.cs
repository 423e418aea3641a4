/*
 * Runs a commit action on Commit and again on Dispose, so a using block commits when it ends; a
 * null action does nothing.
 */
using System;

namespace ZalvoLio.Data {
    public class Batcher : IDisposable {
        private Action m_commit;

        internal Batcher(Action commit) {
            m_commit = commit;
        }

        public void Commit() {
            if (m_commit != null) {
                m_commit();
            }
        }

        public void Dispose() {
            Commit();
        }
    }
}
