namespace lansaria_tdr_csharp
{
    /// <summary>
    /// Result codes of the TDR buffers and of the lansaria_csharp_interface members.
    /// </summary>
    public class TdrError
    {
        public enum ErrorType
        {
            TDR_NO_ERROR = 0,
            TDR_ERR_SHORT_BUF_FOR_WRITE = -1,   // the write would pass the buffer's length
            TDR_ERR_SHORT_BUF_FOR_READ = -2,    // the read would pass the data's length
            TDR_ERR_ARG_IS_NULL = -3,           // a part to pack is missing
            TDR_ERR_ARRAY_TOO_SHORT = -4,       // a byte array holds fewer bytes than its length says
            TDR_ERR_BAD_LENGTH = -5,            // a packet's dwLen differs from the bytes it holds
        }
    }
}
