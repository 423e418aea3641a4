/*
 * At startup, finds the item database whose databaseID is 1 and looks up each entry of itemIDs
 * among its templates by id16. Each template found becomes a new item in its slot on this object's
 * InvEquipment.
 */
using UnityEngine;

/// <summary>
/// Generates pre-determined items at startup.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;

	void Start ()
	{
		InvDatabase db = InvDatabase.list.Find(item => item.databaseID == 1);

		if (db != null)
		{
			for (int i = 0, imax = itemIDs.Length; i < imax; ++i)
			{
				InvBaseItem itemTemplate = db.items.Find(item => item.id16 == itemIDs[i]);

				if (itemTemplate != null)
				{
					GetComponent<InvEquipment>().Replace(itemTemplate.slot, new InvGameItem(itemTemplate));
				}
			}
		}
	}
}
