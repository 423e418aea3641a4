using System;
using ZalvoLio.Layouting;

namespace ZalvoLio.Cupid
{
    /// <summary>
    /// The flow layout of a nearby card.
    /// </summary>
    public class AroundCardFlowLayout : FlowLayout
    {
        /// <summary>
        /// Lays the card out again, then calls onLayouted.
        /// </summary>
        public void Layout(bool animated, Action<AroundCardFlowLayout> onLayouted)
        {
            Reposition();
            if (onLayouted != null)
                onLayouted(this);
        }
    }
}
