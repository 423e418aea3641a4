using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Common.Info;

namespace ZalvoLio.Cupid.Manager
{
    public interface ITaskOperation
    {
        /// <summary>
        /// Each method matches one non-zero TaskOperationEnum value: EShow, EDestory or EUpdate.
        /// </summary>
        void TaskShow(TaskEventArgs eventargs);
        void TaskDestory(TaskEventArgs eventargs);
        void TaskUpdate(TaskEventArgs eventargs);
    }
}
