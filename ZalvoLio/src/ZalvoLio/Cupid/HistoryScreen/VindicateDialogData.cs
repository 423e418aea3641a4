/*
 * Component that carries one public HistoryPerson on its GameObject.
 */
using ZalvoLio.Cupid.Data;

namespace ZalvoLio.Cupid.HistoryScreen
{
	public class VindicateDialogData : UnityEngine.MonoBehaviour
	{
		public HistoryPerson historyPerson;
	}
}
