/*
 * Event payload for one task action, naming its group, the task and the operation, plus a
 * Hashtable of extra data; the constructor fixes all four.
 */
using System;
using System.Collections;
using System.Linq.Expressions;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Manager;

namespace ZalvoLio.Cupid.Common.Event
{
    public class TaskEventArgs : EventArgs
    {
        /// <summary>
        /// Free-form payload. Its keys depend on the group, the task and the operation.
        /// </summary>
        public readonly Hashtable mData;
        public readonly TaskGroupEnum mGroupCategory;
        public readonly TaskEnum mSubCategory;
        public readonly TaskOperationEnum mOperation;

        public TaskEventArgs(TaskGroupEnum groupCategory, TaskEnum subCategory, TaskOperationEnum operation, Hashtable hTableData)
        {
            mGroupCategory = groupCategory;
            mSubCategory = subCategory;
            mOperation = operation;
            // The table reference is stored without a copy or a null check, so later edits by the
            // caller show through to listeners.
            mData = hTableData;
        }
    }
}
