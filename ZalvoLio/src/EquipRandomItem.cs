using UnityEngine;

/// <summary>
/// Creates a random item with random stats -- a randomized Christmas present.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	void OnClick ()
	{
		// Repeat 3 times
		for (int i = 0; i < 3; ++i)
		{
			InvBaseItem item = InvDatabase.RandomItem();
			InvGameItem gi = new InvGameItem(item);
			gi.itemLevel = InvGameItem.RandomItemLevel();
			gi.affix = InvGameItem.RandomAffix(item);

			// Each item replaces whatever holds its slot, so three rolls into the same slot leave
			// only the last one.
			equipment.Replace(gi.baseItem.slot, gi);
		}
	}
}
