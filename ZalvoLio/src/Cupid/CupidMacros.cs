/*
 * Defines three integer constants (100, 200, 0) and an empty MetaLib class.
 */
namespace Cupid
{
    public class CupidMacros
    {
        public const int GET_PERSION_BASIC_INFO = 100;
        public const int GET_FRIEND_LIST = 200;
        public const int ERROR_CODE_SUCC = 0;
    }

    public class MetaLib
    {
    }
}
