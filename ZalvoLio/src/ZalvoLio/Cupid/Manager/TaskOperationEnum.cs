/*
 * Task operations; EAll is 0 and the three single operations are 1 to 3.
 */
using ZalvoLio.Cupid.Common.Event;

namespace ZalvoLio.Cupid.Manager
{
     public enum TaskOperationEnum
    {
        EAll = 0,
        EShow = 1,
        EDestory = 2,
        EUpdate  = 3,
    }
}
