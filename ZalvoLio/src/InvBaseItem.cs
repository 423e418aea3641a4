using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// This class is simply a class holding the information about the items themselves.
/// Items are serializable, which means you can edit this class' values in the inspector.
/// </summary>

[System.Serializable]
public class InvBaseItem
{
	/// <summary>
	/// Real slots go before _LastDoNotUse, which stays last.
	/// </summary>
	public enum Slot
	{
		None,
		Weapon,
		Shield,
		Body,
		Shoulders,
		Bracers,
		Boots,
		Trinket,
		_LastDoNotUse,
	}

	/// <summary>
	/// Each item should have a unique ID -- this ID will be used when determining item types.
	/// Potions should all have the same ID. Two-handed+left-handed pairs should also have the same ID.
	/// You get the idea. Unique ID = unique item that doesn't belong to any other group (like "Short Sword").
	/// </summary>

	public int id16;

	/// <summary>
	/// Name of this item, if it's non-unique.
	/// </summary>

	public string name;

	/// <summary>
	/// Description of the item, used for tooltips.
	/// </summary>

	public string description;

	/// <summary>
	/// What slot does this item go into?
	/// </summary>

	public Slot slot;

	/// <summary>
	/// Items can have different minimum levels. Each item's level will be between min and max.
	/// The higher the level, the better the stats will be.
	/// </summary>

	public int minItemLevel = 1;
	/// <summary>
	/// Both levels default to 1, so items are level 1 until the range is widened. Keep max at or
	/// above min.
	/// </summary>
	public int maxItemLevel = 1;

	/// <summary>
	/// Item's stats.
	/// </summary>

	public List<InvStat> stats = new List<InvStat>();

	/// <summary>
	/// What should be attached when this item is equipped -- different items have different looks.
	/// </summary>

	public GameObject attachment;

	/// <summary>
	/// Atlas where the icon will be taken from.
	/// </summary>

	public UIAtlas iconAtlas;

	/// <summary>
	/// Name of the item icon within the atlas specified above.
	/// </summary>

	public string iconName;
}
