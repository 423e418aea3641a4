using System;
using System.Threading;
using Xunit;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Tests
{
    // Images and caches: the layered cache.
    [Collection("engine")]
    public class ImageTests
    {
        static string Folder()
        {
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "zl-cache-" + Guid.NewGuid().ToString("N"));
        }

        static GetUserInfoReq Row(ulong id)
        {
            return new GetUserInfoReq { visit_inner_id = id };
        }

        // Reads synchronously; the status and the object read.
        static Tuple<int, GetUserInfoReq> Read(CacheManager<GetUserInfoReq> cache, string key)
        {
            Tuple<int, GetUserInfoReq> got = null;
            cache.Read(new CacheTask<GetUserInfoReq>(key, (status, result, data) => got = Tuple.Create(status, result)), true);
            return got;
        }

        [Fact]
        public void AWriteReachesEachLayerAndAReadGoesMemoryThenFile()
        {
            string folder = Folder();
            var cache = new CacheManager<GetUserInfoReq>(folder, 2);
            cache.Write("a", Row(1));
            Assert.Equal(1UL, Read(cache, "a").Item2.visit_inner_id);
            Assert.Equal(1, cache.ObjectMemoryCacheCount);

            // A cache over the same folder holds nothing in memory: the queued read finds the file.
            var again = new CacheManager<GetUserInfoReq>(folder, 2);
            Tuple<int, GetUserInfoReq> got = null;
            again.Read(new CacheTask<GetUserInfoReq>("a", (status, result, data) => got = Tuple.Create(status, result)));
            Assert.True(SpinWait.SpinUntil(() => got != null, 5000));
            Assert.Equal((int)ResultStatus.SUCCESS, got.Item1);
            Assert.Equal(1UL, got.Item2.visit_inner_id);
            Assert.Equal(1, again.FileCacheCount);
            Assert.True(again.ObjectMemoryCache.Contains("a"));
        }

        [Fact]
        public void TheLeastRecentlyUsedLeavesMemoryAndAKeyNeverWrittenIsAMiss()
        {
            var cache = new CacheManager<GetUserInfoReq>(Folder(), 2);
            cache.Write("a", Row(1));
            cache.Write("b", Row(2));
            Read(cache, "a");
            cache.Write("c", Row(3));
            Assert.True(cache.ObjectMemoryCache.Contains("a"));
            Assert.False(cache.ObjectMemoryCache.Contains("b"));
            Assert.Equal(2UL, Read(cache, "b").Item2.visit_inner_id);

            Tuple<int, GetUserInfoReq> miss = Read(cache, "z");
            Assert.Equal((int)ResultStatus.CACHE_MISS, miss.Item1);
            Assert.Null(miss.Item2);
            Assert.Equal(1, cache.CacheMiss);
        }
    }
}
