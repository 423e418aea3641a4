/*
 * Store enums for payment platform, reward kind and item type; only RewardType has a zero None.
 */
namespace ZalvoLio.Venus.Store
{
	public enum PayPlatform
	{
		AppStore = 1,
		Midas = 2, 
	}

	public enum RewardType
	{
		None = 0,
		ShareReward = 1,
		CommentReward = 2,
		ContinuousReward =3,
	}

	public enum StoreType
	{
		DIAMOND = 1,
		REDHEART = 2,
		VIP = 3,
	}
}
