/*
 * Event payload that hands listeners the clicked TabLabel; the constructor sets it once and it
 * cannot change after that.
 */
using System;
using System.Linq.Expressions;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Manager;

namespace ZalvoLio.Cupid.Common.Event
{
    public class TabClickEventArgs : EventArgs
    {
        /// <summary>
        /// Readonly; the tab that was clicked.
        /// </summary>
        public readonly TabLabel tabLabel;

        public TabClickEventArgs(TabLabel tabLabel)
        {
            this.tabLabel = tabLabel;
        }
    }
}
