/// <summary>
/// Holds public tag name, key, value and parent fields, plus a private string and index.
/// </summary>
public class TinyXmlReader
{
	public string tagName;

	public string keyID;

	public bool isParent;

	public string keyValue;

	private string xmlString;

	private int idx;

	public TinyXmlReader(string newXmlString)
	{
	}
}
