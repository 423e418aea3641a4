using System.Collections;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Venus.Component
{
    /// <summary>
    /// The nearby messages' red dots, one entry each: an update tells the event hub how many are
    /// left (an empty table clears the dot).
    /// </summary>
    public class RedDotListManager : PageDataManager
    {
        public override void UpdateData(Hashtable data)
        {
            base.UpdateData(data);
            EventManager.GetInstance().OnGetNearbyMessage(data.Count);
        }
    }
}
