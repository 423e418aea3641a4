/*
 * Three task callbacks, show, destroy and update, each receiving the task's event arguments.
 */
using ZalvoLio.Cupid.Common.Event;

namespace ZalvoLio.Cupid.Manager
{
    public interface ITaskOperation
    {
        void TaskShow(TaskEventArgs eventargs);
        void TaskDestory(TaskEventArgs eventargs);
        void TaskUpdate(TaskEventArgs eventargs);
    }
}
