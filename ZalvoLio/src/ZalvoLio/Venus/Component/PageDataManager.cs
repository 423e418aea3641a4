using System;
using System.Collections;

namespace ZalvoLio.Venus.Component
{
    /// <summary>Data one page hands to the next; dataUpdated tells who waits for it.</summary>
    public class PageDataManager
    {
        public Hashtable Data { get; private set; }
        public event Action<Hashtable> dataUpdated;

        public virtual void UpdateData(Hashtable data)
        {
            Data = data;
            if (dataUpdated != null)
                dataUpdated(data);
        }
    }
}
