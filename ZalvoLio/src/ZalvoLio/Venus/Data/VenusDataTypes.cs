/*
 * Gender codes with Unknown at 0, and a request callback typed by its result, with start, end,
 * success and failure steps.
 */
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Venus.Data
{
    public enum Gender
    {
        Unknown = 0,
        Male,
        Female
    }

    public interface IRequestDataInterface<T>
    {
        void OnStart();
        void OnEnd();
        void OnSuccess(T result);
        void OnFailed(MsgInfo msgInfos);
    }
}
