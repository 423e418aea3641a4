using UnityEngine;

/// <summary>
/// An item the player holds: an item template of the database with its own level and affix.
/// </summary>

[System.Serializable]
public class InvGameItem
{
	/// <summary>
	/// Highest level RandomItemLevel gives.
	/// </summary>

	public const int MaxItemLevel = 100;

	public InvBaseItem baseItem;
	public int itemLevel = 1;
	public InvStat affix;

	public InvGameItem (InvBaseItem bi) { baseItem = bi; }

	/// <summary>
	/// A level from 1 to MaxItemLevel.
	/// </summary>

	static public int RandomItemLevel () { return Mathf.Min(1 + (int)(Random.value * MaxItemLevel), MaxItemLevel); }

	/// <summary>
	/// One of the item's stats, or null when it has none.
	/// </summary>

	static public InvStat RandomAffix (InvBaseItem item)
	{
		int count = item.stats.Count;
		return count == 0 ? null : item.stats[Mathf.Min((int)(Random.value * count), count - 1)];
	}
}
