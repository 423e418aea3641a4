using System.Collections.Generic;

using ZalvoLio.Cupid.Storage;
using UnityEngine;

using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Storage
{
    public class FriendSimpleInfoDao : BaseDao
    {
        private static FriendSimpleInfoDao instance;

        /// <summary>
        /// The constructor is public even though a static instance field exists.
        /// </summary>
        public FriendSimpleInfoDao() 
        {
        }
		
		/// <summary>
		/// 插入好友信息
		/// </summary>
		/// <param name="friendInfo"></param>
		public void InsertFriend(FriendInfo friendInfo)
		{
		}
		
		/// <summary>
		/// 插入好友信息列表
		/// </summary>
		/// <param name="friendInfos"></param>
		public void InsertFriendList(List<FriendInfo> friendInfos)
		{
		}
		
		/// <summary>
		/// 插入或更新好友信息列表
		/// </summary>
		/// <param name="friendInfos"></param>
		public void InsertOrUpdateFriendList(List<FriendInfo> friendInfos)
		{
		}
		
		/// <summary>
		/// 插入或更新好友信息
		/// </summary>
		/// <param name="friendInfo"></param>
		public void InsertOrUpdateFriend(FriendInfo friendInfo){
        }
		
		/// <summary>
		/// 清空好友信息
		/// </summary>
		public void DeleteAll()
		{
		}
		
		/// <summary>
		/// 清除好友信息
		/// </summary>
		/// <param name="where"></param>
		public void DeleteFriendInfo(string where)
		{
		}
		
		/// <summary>
		/// 更新好友信息
		/// </summary>
		/// <param name="friendInfo"></param>
		/// <param name="where"></param>
		public void UpdateFriendInfo(FriendInfo friendInfo, string where)
		{
		}
		
		/**
		 * 释放资源
		 */
		public void OnRecycle()
		{
		}

    }
}
