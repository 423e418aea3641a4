using System.Collections.Generic;

namespace ZalvoLio
{
    public class MultiLinkedList<T>
    {
        private LinkedList<T>[] linkedQueue;

        /// <summary>
        /// One empty list per slot; a capacity of zero gives no slots, and a negative one throws.
        /// </summary>
        public MultiLinkedList(int capility)
        {
            this.linkedQueue = new LinkedList<T>[capility];
            for (int i = 0; i < capility; i++)
            {
                this.linkedQueue[i] = new LinkedList<T>();
            }
        }
        public void AddLast(T value)
        {

        }

        public void Remove(T value)
        {

        }
    }
}
