using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The base item is a ScriptableObject and therefore will be saved as an asset.
/// This is a global item database that tracks all existing item templates and can be referenced anywhere.
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/Examples/Item Database")]
public class InvDatabase : MonoBehaviour
{
	/// <summary>
	/// Ever increasing unique database ID assigned to each new database.
	/// </summary>

	public int databaseID;

	/// <summary>
	/// List of all the registered items.
	/// </summary>

	public List<InvBaseItem> items = new List<InvBaseItem>();

	/// <summary>
	/// Shared atlas used by the database's items.
	/// </summary>

	public UIAtlas iconAtlas;

	// This is necessary simply because of Unity's stupid Resources.LoadAll doing it's job
	// only the first time it is called. Had it actually worked, I wouldn't have needed
	// this hackish single-database-only setup.
	static bool mIsDirty;
	/// <summary>
	/// Shared array of databases. mIsDirty marks it for rebuilding.
	/// </summary>
	static InvDatabase[] mList = null;

	/// <summary>
	/// Enabling or disabling any database marks the shared list dirty, so the cached array has to
	/// be rebuilt.
	/// </summary>
	void OnEnable () { InvDatabase.mIsDirty = true; }
	void OnDisable () { InvDatabase.mIsDirty = true; }

	/// <summary>
	/// Every database in the scene; the array is found again when it was marked dirty.
	/// </summary>

	static public List<InvDatabase> list
	{
		get
		{
			if (mIsDirty || mList == null)
			{
				mIsDirty = false;
				mList = FindObjectsOfType<InvDatabase>();
			}
			return new List<InvDatabase>(mList);
		}
	}

	/// <summary>
	/// An item of any database, or null when they hold none.
	/// </summary>

	static public InvBaseItem RandomItem ()
	{
		List<InvBaseItem> all = new List<InvBaseItem>();
		foreach (InvDatabase db in list) all.AddRange(db.items);
		return all.Count == 0 ? null : all[Mathf.Min((int)(Random.value * all.Count), all.Count - 1)];
	}
}
