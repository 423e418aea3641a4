/*
 * Spreads items over a fixed number of linked lists. Each new item goes to a list with the fewest
 * items, and Count sums all the lists. ImageManager uses one as its running queue, with as many
 * lists as its load limit.
 */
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
        /// <summary>
        /// Adds to the shortest list.
        /// </summary>
        public void AddLast(T value)
        {
            // With zero slots this index throws, so AddLast needs a capacity of at least one.
            LinkedList<T> shortest = this.linkedQueue[0];
            foreach (LinkedList<T> list in this.linkedQueue)
            {
                // Strict less-than keeps the earliest of the tied lists: counts 2, 1, 1 pick the
                // second list.
                if (list.Count < shortest.Count)
                {
                    shortest = list;
                }
            }
            shortest.AddLast(value);
        }

        public void Remove(T value)
        {
            foreach (LinkedList<T> list in this.linkedQueue)
            {
                if (list.Remove(value))
                {
                    // Only the first match is removed, so a value added twice is still held once.
                    return;
                }
            }
        }

        public int Count()
        {
            int count = 0;
            foreach (LinkedList<T> list in this.linkedQueue)
            {
                count += list.Count;
            }
            return count;
        }
    }
}
