using System.Collections.Generic;

using UnityEngine;

using ZalvoLio.Protocol.Venus;


namespace ZalvoLio.Cupid.Storage
{
    public class FriendVersionDao : BaseDao
    {
        private static FriendVersionDao instance;


        /// <summary>
        /// The constructor is private, so instances come only through instance.
        /// </summary>
        private FriendVersionDao()
        {
        }

		/// <summary>
		/// 插入好友版本号
		/// </summary>
		/// <param name="friendVersion"></param>
		public void InsertFriendVersion(FriendVersion friendVersion)
		{
		}
		
		/// <summary>
		/// 插入好友版本号列表
		/// </summary>
		/// <param name="friendVersions"></param>
		public void InsertFriendVersionList(List<FriendVersion> friendVersions)
		{
		}
		
		/// <summary>
		/// 插入或更新好友版本号列表
		/// </summary>
		/// <param name="friendVersions"></param>
		public void InsertOrUpdateVersionList(List<FriendVersion> friendVersions)
		{
		}
		
		/// <summary>
		/// 插入或更新好友版本号
		/// </summary>
		/// <param name="friendVersion"></param>
		public void InsetOrUpdateFriendVersion(FriendVersion friendVersion)
		{
		}
		
		/// <summary>
		/// 清空好友版本号
		/// </summary>
		public void DeleteAll()
		{
		}
		
		/// <summary>
		/// 清除好友版本号
		/// </summary>
		/// <param name="where"></param>
		public void DeleteFriendInfo(string where)
		{
		}
		
		/// <summary>
		/// 更新好友版本号
		/// </summary>
		/// <param name="friendVersion"></param>
		/// <param name="where"></param>
		public void UpdateFriendInfo(FriendVersion friendVersion, string where)
		{
		}
		
		public override void OnRecycle()
		{
		}
    }
	/// <summary>
	/// The table and column names start null and must be assigned before any query uses them.
	/// </summary>
	public class FriendVersionColumns
	{
        ///表名
        public static string TABLE_NAME = null;
        /// <summary>
        /// 当前版本
        /// </summary>
		public static string COLUMNS_CURRENT_VERSION;
        /// <summary>
        /// 关系类型
        /// </summary>
		public static string COLUMNS_FRIEND_TYPE;
    }
	
	/// <summary>
	/// friend version table
	/// </summary>
	public class FriendVersion
	{
		public int friendType;
		public ulong friendVersion;
		/// <summary>
		/// Stores friendType as a raw int, with no check against FriendType.
		/// </summary>
		public FriendVersion(int friendType, ulong friendVersion)
		{
            this.friendType = friendType;
            this.friendVersion = friendVersion;
        }

        
		public FriendVersion(FriendType friendType, ulong friendVersion)
        {
            // Stores the enum's underlying integer, so both constructors give the same friendType
            // for the same relation.
            this.friendType = (int) friendType;
            this.friendVersion = friendVersion;
        }

        /// <summary>
        /// Leaves friendType at 0 and friendVersion at 0.
        /// </summary>
        public FriendVersion()
        {
        }
	}
}
