/*
 * Checks that rows inserted through one PBDao<AllUserInfo> are read back by a second PBDao over
 * the same table, in insertion order and with nested fields intact. A row written to another table
 * must not appear. The read is a coroutine, so it needs a MonoBehaviour to run it and engine
 * frames to advance it.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Tests
{
    // Local storage: protobuf rows kept by a PBDao in the app's SQLite database.
    [Collection("engine")]
    public class StorageTests
    {
        /// <summary>
        /// Exists only to host the read coroutine.
        /// </summary>
        class Owner : MonoBehaviour { }

        [Fact]
        public void RowsKeptByAPBDaoAreReadBackInOrderByTheNextOne()
        {
            PlayerLoop.Reset();
            // Deleting the database file first keeps rows from earlier runs out of the expected
            // list of two.
            File.Delete(System.IO.Path.Combine(Application.persistentDataPath, PBDao<AllUserInfo>.DATABASE_NAME));
            var dao = new PBDao<AllUserInfo>(new AllUserInfoPBDaoConfig());
            dao.insert(new AllUserInfo { inner_id = 7, base_user_info = new BaseUserInfo { nick = "ann" } });
            dao.insert(new AllUserInfo { inner_id = 9 });
            new PBDao<PersonInfo>(new PersonInfoPBDaoConfig()).insert(new PersonInfo());   // another table

            List<AllUserInfo> rows = null;
            new GameObject("dao").AddComponent<Owner>().StartCoroutine(new PBDao<AllUserInfo>(new AllUserInfoPBDaoConfig()).GetAllListAsync(list => rows = list));
            // The callback has not run when StartCoroutine returns; after two frames the list is
            // filled.
            Assert.Null(rows);   // read on the coroutine's next step
            PlayerLoop.RunFrames(2);
            Assert.Equal(new ulong[] { 7, 9 }, rows.ConvertAll(r => r.inner_id));
            Assert.Equal("ann", rows[0].base_user_info.nick);
        }
    }
}
