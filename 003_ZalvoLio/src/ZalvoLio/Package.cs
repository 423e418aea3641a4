using lansaria_tdr_csharp;

namespace ZalvoLio
{
    public partial class BaseHeader : lansaria_csharp_interface
    {
        /// <summary>
        /// dwLen, dwCmd and dwSequence are unsigned 32-bit values. The three byte fields after them
        /// range from 0 to 255.
        /// </summary>
        public uint dwLen;
        public uint dwCmd;
        public uint dwSequence;
        public byte bCompress_type;
        public byte bEncrypt_type;
        public byte bProtocol_version;
        public static readonly uint BASEVERSION = 0u;
        /// <summary>
        /// CURRVERSION is static readonly with no initializer, so it is 0 unless a static
        /// constructor assigns it.
        /// </summary>
        public static readonly uint CURRVERSION;
    }

    public partial class ReqHeader : lansaria_csharp_interface
    {
        /// <summary>
        /// The sz fields are raw byte arrays, so text must be encoded to bytes before it is stored
        /// here.
        /// </summary>
        public byte[] szClient_version;
        public byte bLogin_type;
        public byte[] szLogin_id;
        public byte[] szSt_ticket;
        public byte[] szSkey;
        public static readonly uint BASEVERSION = 0u;
        public static readonly uint CURRVERSION;
    }

    public partial class RspHeader : lansaria_csharp_interface
    {
        /// <summary>
        /// The error code is signed, unlike the unsigned header fields.
        /// </summary>
        public int iError_code;
        public byte[] szError_msg;
        public static readonly uint BASEVERSION = 0u;
        public static readonly uint CURRVERSION;
    }

    public partial class Body : lansaria_csharp_interface
    {
        /// <summary>
        /// dwBuffer_len is stored apart from szBuffer.Length. Keep the two in step when filling a
        /// body.
        /// </summary>
        public uint dwBuffer_len;
        public byte[] szBuffer;
        public static readonly uint BASEVERSION = 0u;
        public static readonly uint CURRVERSION;
    }

    public partial class ReqPackage : lansaria_csharp_interface
    {
        /// <summary>
        /// Requests and responses share BaseHeader and Body. Only the middle header differs.
        /// </summary>
        public BaseHeader stBase_header;
        public ReqHeader stReq_header;
        public Body stBody;
        public static readonly uint BASEVERSION = 0u;
        public static readonly uint CURRVERSION;
    }

    public partial class RspPackage : lansaria_csharp_interface
    {
        public BaseHeader stBase_header;
        public RspHeader stRsp_header;
        public Body stBody;
        public static readonly uint BASEVERSION = 0u;
        public static readonly uint CURRVERSION;
    }
}
