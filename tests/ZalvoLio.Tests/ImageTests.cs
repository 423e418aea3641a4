/*
 * Tests a generic cache with a memory layer and a file layer, image views and portraits fed by an
 * HTTP side of the game server, and image upload. Small helpers give each cache a new temp folder,
 * build a minimal PNG header and wrap a cache read so it returns its result. WithServer starts the
 * game server and an HTTP side, and stops both even when the test throws. The image tests put
 * bytes on the HTTP side with Hold, which returns a URL, then run frames with RunUntil until a
 * texture shows.
 */
extern alias server;
using System;
using System.Threading;
using UnityEngine;
using Xunit;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;
using GameServer = server::ZalvoLio.Server.GameServer;
using HttpSide = server::ZalvoLio.Server.HttpSide;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // Images and caches: the layered cache, images shown on views from the HTTP side of the
    // server stand-in, and uploads to it.
    [Collection("engine")]
    public class ImageTests
    {
        static string Folder()
        {
            // A new GUID-named path on each call, so the file layers of different tests never see
            // each other's entries.
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "zl-cache-" + Guid.NewGuid().ToString("N"));
        }

        static GetUserInfoReq Row(ulong id)
        {
            // Only visit_inner_id is set, and it is the one field the assertions compare.
            return new GetUserInfoReq { visit_inner_id = id };
        }

        // Reads synchronously; the status and the object read.
        static Tuple<int, GetUserInfoReq> Read(CacheManager<GetUserInfoReq> cache, string key)
        {
            Tuple<int, GetUserInfoReq> got = null;
            // The callback's third argument is ignored; only the status and the object are kept.
            cache.Read(new CacheTask<GetUserInfoReq>(key, (status, result, data) => got = Tuple.Create(status, result)), true);
            return got;
        }

        // The header of a PNG of the given size (what the engine stand-in reads of it).
        static byte[] Png(byte width, byte height)
        {
            // The eight-byte PNG signature, then the IHDR chunk length (13) and type, then width
            // and height as big-endian 32-bit values with only the low byte set, so sizes run from
            // 0 to 255; Png(3, 2) yields a texture 3 wide.
            return new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 0, width, 0, 0, 0, height, 8, 6, 0, 0, 0 };
        }

        [Fact]
        public void AWriteReachesEachLayerAndAReadGoesMemoryThenFile()
        {
            string folder = Folder();
            // The second argument bounds the memory layer; the eviction test shows a third write
            // pushing one of two entries out.
            var cache = new CacheManager<GetUserInfoReq>(folder, 2);
            cache.Write("a", Row(1));
            Assert.Equal(1UL, Read(cache, "a").Item2.visit_inner_id);
            Assert.Equal(1, cache.ObjectMemoryCacheCount);

            // A cache over the same folder holds nothing in memory: the queued read finds the file.
            var again = new CacheManager<GetUserInfoReq>(folder, 2);
            Tuple<int, GetUserInfoReq> got = null;
            again.Read(new CacheTask<GetUserInfoReq>("a", (status, result, data) => got = Tuple.Create(status, result)));
            // Without the synchronous flag the read is queued, so the test polls for the callback
            // for up to 5000 ms.
            Assert.True(SpinWait.SpinUntil(() => got != null, 5000));
            Assert.Equal((int)ResultStatus.SUCCESS, got.Item1);
            Assert.Equal(1UL, got.Item2.visit_inner_id);
            // The file hit is counted and the object is copied into memory, so the next read of
            // "a" stays in memory.
            Assert.Equal(1, again.FileCacheCount);
            Assert.True(again.ObjectMemoryCache.Contains("a"));
        }

        [Fact]
        public void TheLeastRecentlyUsedLeavesMemoryAndAKeyNeverWrittenIsAMiss()
        {
            var cache = new CacheManager<GetUserInfoReq>(Folder(), 2);
            cache.Write("a", Row(1));
            cache.Write("b", Row(2));
            // Reading "a" makes it more recent than "b", so writing "c" into a cache of two evicts
            // "b" rather than "a".
            Read(cache, "a");
            cache.Write("c", Row(3));
            Assert.True(cache.ObjectMemoryCache.Contains("a"));
            Assert.False(cache.ObjectMemoryCache.Contains("b"));
            // "b" left memory but still comes back from its file.
            Assert.Equal(2UL, Read(cache, "b").Item2.visit_inner_id);

            Tuple<int, GetUserInfoReq> miss = Read(cache, "z");
            Assert.Equal((int)ResultStatus.CACHE_MISS, miss.Item1);
            Assert.Null(miss.Item2);
            // Only the read of "z" counts as a miss, since the read of "b" was served by the file
            // layer.
            Assert.Equal(1, cache.CacheMiss);
        }

        // The program started against the server stand-in, with its HTTP side.
        static void WithServer(Action<HttpSide> test)
        {
            GameServer stand = StartWithServer();
            var side = new HttpSide();
            // Port 0 lets the HTTP side pick a free port; tests read it back from side.Port.
            side.Start(0);
            try
            {
                test(side);
            }
            finally
            {
                // The side is stopped before the server, the reverse of the start order.
                side.Stop();
                Stop(stand);
            }
        }

        [Fact]
        public void AViewShowsTheImageOfItsUrlAndASecondViewTakesItFromTheCache()
        {
            WithServer(side =>
            {
                string url = side.Hold(Png(3, 2));
                var first = new GameObject("first").AddComponent<AsyncImageView>();
                first.Url = url;
                RunUntil(() => first.mainTexture != null);
                Texture texture = first.mainTexture;
                Assert.Equal(3, texture.width);

                // With the HTTP side down, the second view can only get its texture from the
                // cache, and the Same check right after setting Url shows it comes without running
                // a frame.
                side.Stop();
                var second = new GameObject("second").AddComponent<AsyncImageView>();
                second.Url = url;
                Assert.Same(texture, second.mainTexture);

                // Its one reference released, the texture is recycled.
                first.Release();
                Assert.Null(first.mainTexture);
                // Unity's overloaded == reports a destroyed texture as null even though the
                // reference is still held.
                Assert.True(texture == null);
            });
        }

        [Fact]
        public void AFailedDownloadShowsTheFailImage()
        {
            WithServer(side =>
            {
                var view = new GameObject("view").AddComponent<AsyncImageView>();
                view.asyncOptions.failImage = new Texture2D(4, 4);
                // Nothing was put under this path, so the download fails.
                view.Url = "http://127.0.0.1:" + side.Port + "/files/none";
                RunUntil(() => view.mainTexture != null);
                Assert.Same(view.asyncOptions.failImage, view.mainTexture);

                // A load still waiting when the queue is turned off fails too.
                var waiting = new GameObject("waiting").AddComponent<AsyncImageView>();
                waiting.asyncOptions.failImage = view.asyncOptions.failImage;
                waiting.Url = side.Hold(Png(2, 2));
                // The Same check that follows runs without a frame, so turning the loader queue
                // off fails the waiting load at once.
                ZalvoLio.Loader.loaderQueue.gameObject.SetActive(false);
                Assert.Same(view.asyncOptions.failImage, waiting.mainTexture);
            });
        }

        // Eight views at once; six load, the two parked wait for a free slot and load then.
        [Fact]
        public void ViewsBeyondTheSixRunningLoadWhenASlotFrees()
        {
            WithServer(side =>
            {
                var views = new AsyncImageView[8];
                for (int i = 0; i < views.Length; i++)
                {
                    views[i] = new GameObject("view" + i).AddComponent<AsyncImageView>();
                    // View i gets width i + 1, so a width of 8 on the last view shows it loaded
                    // its own picture after waiting.
                    views[i].Url = side.Hold(Png((byte)(i + 1), 1));
                }
                RunUntil(() => Array.TrueForAll(views, view => view.mainTexture != null));
                Assert.Equal(8, views[7].mainTexture.width);
            });
        }

        // A portrait (feed row, photo slot, card) shows the picture of the url it loads.
        [Fact]
        public void APortraitShowsThePictureOfItsUrl()
        {
            WithServer(side =>
            {
                var portrait = new GameObject("portrait").AddComponent<ZalvoLio.Cupid.Common.UIPortrait>();
                ZalvoLio.Cupid.Common.UIPortrait loaded = null;
                portrait.onSuccessCallBack = p => loaded = p;
                portrait.Load(side.Hold(Png(6, 4)));
                // The success callback receives the portrait itself, which the wait compares
                // against.
                RunUntil(() => loaded == portrait);
                Assert.Equal(6, portrait.mainTexture.width);
            });
        }

        // An avatar shows the head picture of the user info it asks for.
        [Fact]
        public void AnAvatarShowsTheHeadPictureOfItsUser()
        {
            WithServer(side =>
            {
                bool? taken = null;
                // The head URL points at a PNG 6 wide, and the callback reports whether
                // registration succeeded.
                ZalvoLio.Venus.Manager.UserManager.instance.StartRegister(new AllUserInfo { base_user_info = new BaseUserInfo { nick = "ann", sex = 2, head_url = side.Hold(Png(6, 4)) } }, ok => taken = ok);
                RunUntil(() => taken == true && ZalvoLio.Venus.Data.User.loggedIn != null);
                var avatar = new GameObject("avatar").AddComponent<AvatarImageView>();
                avatar.loadAvatar(ZalvoLio.Venus.Data.User.loggedIn.id);
                // The wait needs width 6, so a texture other than the registered head picture does
                // not end it.
                RunUntil(() => avatar.mainTexture != null && avatar.mainTexture.width == 6);
            });
        }

        [Fact]
        public void AnUploadAnswersTheUrlThatServesItsBytes()
        {
            var side = new HttpSide();
            // Start returns the port it bound, and the environment variable passes that port on to
            // the upload path; no game server runs in this test.
            Environment.SetEnvironmentVariable("ZALVOLIO_HTTP_PORT", side.Start(0).ToString());
            try
            {
                FreshFrames();
                byte[] picture = Png(5, 5);
                FileUploader done = null;
                int doneOn = 0;
                // The error and progress callbacks do nothing; only the done callback and the
                // thread it runs on are recorded.
                FileUploadManager.instance.UploadNearbyImage(picture, uploader => { done = uploader; doneOn = Environment.CurrentManagedThreadId; }, error => { }, (sent, length) => { });
                RunUntil(() => done != null);
                Assert.Equal(Environment.CurrentManagedThreadId, doneOn);   // in a frame, on the engine's thread
                // The URL the upload returned is checked against the bytes that were sent.
                AssertServes(picture, done.url);
            }
            finally
            {
                side.Stop();
            }
        }
    }
}
