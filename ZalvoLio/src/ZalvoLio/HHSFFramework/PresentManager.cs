/*
 * Merges received presents into a local table by present id and reads them back through a
 * callback. Each save reads every stored row, drops the rows whose info.id matches an incoming
 * item, then empties the table and writes the merged list again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.HHSFFramework
{
    /// <summary>
    /// The presents the logged-in user received, kept in the local database (one row a present,
    /// the latest count of each), for when the server can't be reached.
    /// </summary>
    public class PresentManager
    {
        public const int LandIndexNomorePresent = 0;
        public const int LandIndexLimitPresent = 1;

        public static readonly PresentManager instance = new PresentManager();

        private readonly PBDao<PresentReceivedItem> m_dao = new PBDao<PresentReceivedItem>(new ReceivedPresentsPBDaoConfig());

        public void SaveReceivedPresentsToDatabase(List<PresentReceivedItem> items)
        {
            List<PresentReceivedItem> stored = ReadAll();
            foreach (PresentReceivedItem item in items)
            {
                // Removing before adding keeps one row per id: an incoming item replaces the
                // stored one with the same id, and if an id repeats within items, only its last
                // item is kept.
                stored.RemoveAll(old => old.info.id == item.info.id);
                stored.Add(item);
            }
            m_dao.deleteAll();
            foreach (PresentReceivedItem item in stored)
            {
                m_dao.insert(item);
            }
        }

        public void LoadReceivedPresentsFromDatabase(Action<List<PresentReceivedItem>, int> callback)
        {
            List<PresentReceivedItem> items = ReadAll();
            callback(items, items.Count);
        }

        private List<PresentReceivedItem> ReadAll()
        {
            List<PresentReceivedItem> items = null;
            IEnumerator read = m_dao.GetAllListAsync(list => items = list);
            // Runs the enumerator to its end on this thread, so the list handed to the callback is
            // in items before ReadAll returns.
            while (read.MoveNext()) { }
            return items;
        }

        private class ReceivedPresentsPBDaoConfig : PBDaoConfig
        {
            public override string tableName { get { return "table_received_presents"; } }
        }
    }
}
