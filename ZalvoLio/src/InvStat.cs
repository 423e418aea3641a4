/// <summary>
/// One stat of an item (InvBaseItem.stats); an item's affix is one of them.
/// </summary>

[System.Serializable]
public class InvStat
{
}
