/*
 * Keeps a list model's elements as its data, editable in place through IList. Append and Insert
 * add to the data list, or to a new ArrayList when the data is not a list. They then raise
 * dataChanged with a ModificationType struct as tag describing the edit, and the batch methods
 * repeat them once per element. The items setter replaces the data whole and raises dataChanged
 * with no tag.
 */
namespace ZalvoLio.DataPresentation
{
    using System.Collections;
    using UnityEngine;

    public abstract class ListViewModel : DataViewModel<IEnumerable>
    {
        /// <summary>
        /// Written by the items setter, Append and Insert; nothing in this class reads it.
        /// </summary>
        [SerializeField]
        private IEnumerable m_items;

        /// <summary>
        /// When set, a LoadMoreTrigger bound to this model requests more data at once, even if the
        /// state is not Loaded.
        /// </summary>
        public bool triggerLoadMoreAnyway;

        protected ListViewModel()
        {
        }

        protected internal IEnumerable items
        {
            set
            {
                IEnumerable originalValue = this.m_items;
                // Compared with m_items, not data, so setting the list already held raises
                // nothing.
                if (!Equals(originalValue, value))
                {
                    this.m_items = value;
                    this.TriggerDataChanged(originalValue, value);
                }
            }
        }

        [ContextMenu("Load From Any Local")]
        public void LoadFromAnyLocal()
        {
        }

        [ContextMenu("Load From Server")]
        public void LoadFromServer()
        {
        }

        public virtual void Append(object item, ExtendDirection extendDirection = ExtendDirection.Default)
        {
            // The data (a new ArrayList when there is none) takes the item, and dataChanged tells
            // of it with the modification as its tag. The list is the items too, so `items = null`
            // clears it.
            IList list = (this.data as IList) ?? new ArrayList();
            list.Add(item);
            this.m_items = list;
            // The old value is read from data before TriggerDataChanged stores the list, so when
            // data already was a list both arguments are the same object and handlers must read
            // the tag. An array is an IList but fails Add with NotSupportedException, and any
            // other non-list data is replaced by a list holding only the item.
            this.TriggerDataChanged(this.data, list, new ModificationType.Append(extendDirection));
        }

        public virtual void BatchAppend(IEnumerable items, ExtendDirection extendDirection = ExtendDirection.Default)
        {
            // One Append, and so one dataChanged, per element; a null items argument throws.
            foreach (object current in items)
            {
                this.Append(current, extendDirection);
            }
        }

        public virtual void Insert(int index, object item, ExtendDirection extendDirection = ExtendDirection.Default)
        {
            // As Append, with the item at the index and the modification telling where.
            IList list = (this.data as IList) ?? new ArrayList();
            // An index from 0 to the count is accepted, the count appending; any other makes the
            // list throw.
            list.Insert(index, item);
            this.m_items = list;
            this.TriggerDataChanged(this.data, list, new ModificationType.Insert(index, extendDirection));
        }

        public virtual void BatchInsert(int index, IEnumerable items, ExtendDirection extendDirection = ExtendDirection.Default)
        {
            foreach (object current in items)
            {
                // The index moves on after each element so they keep their order: index 2 with [x,
                // y] puts x at 2 and y at 3, with tags Insert(2) and Insert(3).
                this.Insert(index++, current, extendDirection);
            }
        }

        public virtual void Replace(int index, object item)
        {
        }

        public virtual void Remove(int index)
        {
            // Data must be a list holding the index; the tag carries the removed index with the
            // default direction.
            IList list = (IList)this.data;
            list.RemoveAt(index);
            this.TriggerDataChanged(list, list, new ModificationType.Remove(index));
        }

        public enum ExtendDirection
        {
            Default = 0,
            FromTopToBottom = 1,
            FromBottomToTop = 2,
            Vibrationless = 3
        }

        /// <summary>
        /// Tag types passed with dataChanged; a handler can tell the kind of edit by the struct's
        /// type.
        /// </summary>
        public static class ModificationType
        {
            public struct Append
            {
                public ExtendDirection extendDirection;
                public Append(ExtendDirection extendDirection = ExtendDirection.Default)
                {
                    this.extendDirection = extendDirection;
                }
            }

            public struct Insert
            {
                public int index;
                public ExtendDirection extendDirection;
                public Insert(int index, ExtendDirection extendDirection = ExtendDirection.Default)
                {
                    this.index = index;
                    this.extendDirection = extendDirection;
                }
            }

            public struct Replace
            {
                public int index;
                public ExtendDirection extendDirection;
                public Replace(int index, ExtendDirection extendDirection = ExtendDirection.Default)
                {
                    this.index = index;
                    this.extendDirection = extendDirection;
                }
            }

            public struct Remove
            {
                public int index;
                public ExtendDirection extendDirection;
                public Remove(int index, ExtendDirection extendDirection = ExtendDirection.Default)
                {
                    this.index = index;
                    this.extendDirection = extendDirection;
                }
            }
        }
    }
}
