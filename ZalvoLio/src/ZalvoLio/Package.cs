/*
 * Defines the wire format of TCP packets as TdrStruct parts: a fixed BaseHeader, then a ReqHeader
 * or RspHeader, then a Body. Each part can reset its fields to defaults, pack them into a
 * TdrWriteBuf, unpack them from a TdrReadBuf and render them as text. ReqPackage and RspPackage
 * chain their three parts through the shared helpers in TdrStruct. When packing, the total length
 * is written into the head after the body is done; when unpacking, the bytes read are checked
 * against that length. Every pack and unpack handles its fields in one fixed order and stops at
 * the first error, so the two orders must stay identical.
 */
using lansaria_tdr_csharp;

namespace ZalvoLio
{
    public partial class BaseHeader : TdrStruct, lansaria_csharp_interface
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

        /// <summary>
        /// The fixed head of every packet: 15 bytes, dwLen first. A receiver reads these, learns
        /// the whole packet length from getSizeInfo, then reads the rest.
        /// </summary>
        public const int HEAD_SIZE = 15;

        /// <summary>
        /// Resets every field to 0; the packets call this through their own construct before each
        /// unpack.
        /// </summary>
        public override TdrError.ErrorType construct()
        {
            dwLen = dwCmd = dwSequence = 0;
            bCompress_type = bEncrypt_type = bProtocol_version = 0;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Writes 4+4+4+1+1+1 = 15 bytes, which matches HEAD_SIZE. dwLen is written as it stands
        /// and packPacket overwrites it later. On failure, the fields written so far stay in
        /// destBuf and its used size has already moved past them.
        /// </summary>
        public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = destBuf.writeUInt32(dwLen);
            if (ret == OK) ret = destBuf.writeUInt32(dwCmd);
            if (ret == OK) ret = destBuf.writeUInt32(dwSequence);
            if (ret == OK) ret = destBuf.writeUInt8(bCompress_type);
            if (ret == OK) ret = destBuf.writeUInt8(bEncrypt_type);
            if (ret == OK) ret = destBuf.writeUInt8(bProtocol_version);
            return ret;
        }

        /// <summary>
        /// Must read in the same order pack writes. A buffer with fewer than 15 bytes left fails
        /// part way with the short-read error, and the fields read before that point keep their new
        /// values.
        /// </summary>
        public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref dwLen);
            if (ret == OK) ret = srcBuf.readUInt32(ref dwCmd);
            if (ret == OK) ret = srcBuf.readUInt32(ref dwSequence);
            if (ret == OK) ret = srcBuf.readUInt8(ref bCompress_type);
            if (ret == OK) ret = srcBuf.readUInt8(ref bEncrypt_type);
            if (ret == OK) ret = srcBuf.readUInt8(ref bProtocol_version);
            return ret;
        }

        public override TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            destBuf.append(indent, separator, "dwLen", dwLen);
            destBuf.append(indent, separator, "dwCmd", dwCmd);
            destBuf.append(indent, separator, "dwSequence", dwSequence);
            destBuf.append(indent, separator, "bCompress_type", bCompress_type);
            destBuf.append(indent, separator, "bEncrypt_type", bEncrypt_type);
            destBuf.append(indent, separator, "bProtocol_version", bProtocol_version);
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// sizeInfo is dwLen, the length of the whole packet this head begins.
        /// </summary>
        public override TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Reads only the first four bytes, big-endian, as dwLen; for example, bytes 00 00 00
            // 24 give 36. srcBuf moves four bytes on, and sizeInfo stays unchanged if fewer than
            // four bytes remain.
            return srcBuf.readUInt32(ref sizeInfo);
        }
    }

    public partial class ReqHeader : TdrStruct, lansaria_csharp_interface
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

        public override TdrError.ErrorType construct()
        {
            // All four byte fields start out sharing one zero-length array. Unpack gives each
            // field its own new array, and pack writes each empty one as a zero length.
            szClient_version = szLogin_id = szSt_ticket = szSkey = new byte[0];
            bLogin_type = 0;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // Each variable field costs a four-byte length plus its bytes, so an all-empty
            // ReqHeader packs to 4+1+4+4+4 = 17 bytes.
            TdrError.ErrorType ret = packBytes(ref destBuf, szClient_version);
            if (ret == OK) ret = destBuf.writeUInt8(bLogin_type);
            if (ret == OK) ret = packBytes(ref destBuf, szLogin_id);
            if (ret == OK) ret = packBytes(ref destBuf, szSt_ticket);
            if (ret == OK) ret = packBytes(ref destBuf, szSkey);
            return ret;
        }

        public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // A stored length larger than what is left fails before that field is replaced. After
            // an error, the earlier fields hold new values and the later ones keep their old ones.
            TdrError.ErrorType ret = unpackBytes(ref srcBuf, ref szClient_version);
            if (ret == OK) ret = srcBuf.readUInt8(ref bLogin_type);
            if (ret == OK) ret = unpackBytes(ref srcBuf, ref szLogin_id);
            if (ret == OK) ret = unpackBytes(ref srcBuf, ref szSt_ticket);
            if (ret == OK) ret = unpackBytes(ref srcBuf, ref szSkey);
            return ret;
        }

        public override TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            destBuf.append(indent, separator, "szClient_version", szClient_version);
            destBuf.append(indent, separator, "bLogin_type", bLogin_type);
            destBuf.append(indent, separator, "szLogin_id", szLogin_id);
            destBuf.append(indent, separator, "szSt_ticket", szSt_ticket);
            destBuf.append(indent, separator, "szSkey", szSkey);
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }

    public partial class RspHeader : TdrStruct, lansaria_csharp_interface
    {
        /// <summary>
        /// The error code is signed, unlike the unsigned header fields.
        /// </summary>
        public int iError_code;
        public byte[] szError_msg;
        public static readonly uint BASEVERSION = 0u;
        public static readonly uint CURRVERSION;

        public override TdrError.ErrorType construct()
        {
            iError_code = 0;
            szError_msg = new byte[0];
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // The int goes out as its two's-complement bits, so -1 is sent as FF FF FF FF and
            // readInt32 turns it back into -1. An RspHeader with an empty message packs to 8
            // bytes.
            TdrError.ErrorType ret = destBuf.writeInt32(iError_code);
            if (ret == OK) ret = packBytes(ref destBuf, szError_msg);
            return ret;
        }

        public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref iError_code);
            if (ret == OK) ret = unpackBytes(ref srcBuf, ref szError_msg);
            return ret;
        }

        public override TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            destBuf.append(indent, separator, "iError_code", iError_code);
            destBuf.append(indent, separator, "szError_msg", szError_msg);
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }

    public partial class Body : TdrStruct, lansaria_csharp_interface
    {
        /// <summary>
        /// dwBuffer_len is stored apart from szBuffer.Length. Keep the two in step when filling a
        /// body.
        /// </summary>
        public uint dwBuffer_len;
        public byte[] szBuffer;
        public static readonly uint BASEVERSION = 0u;
        public static readonly uint CURRVERSION;

        public override TdrError.ErrorType construct()
        {
            dwBuffer_len = 0;
            szBuffer = new byte[0];
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// dwBuffer_len, then that many bytes of szBuffer; a szBuffer shorter than dwBuffer_len is
        /// an error.
        /// </summary>
        public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = destBuf.writeUInt32(dwBuffer_len);
            // Only dwBuffer_len bytes are written, so any extra bytes at the end of szBuffer are
            // dropped. A dwBuffer_len above int.MaxValue turns negative in the cast, and
            // writeBytes refuses it.
            if (ret == OK) ret = destBuf.writeBytes(szBuffer, (int)dwBuffer_len);
            return ret;
        }

        public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref dwBuffer_len);
            // readBytes allocates exactly dwBuffer_len bytes, so after a successful unpack
            // szBuffer.Length equals dwBuffer_len. A length larger than the bytes left fails with
            // the short-read error.
            if (ret == OK) ret = srcBuf.readBytes(ref szBuffer, (int)dwBuffer_len);
            return ret;
        }

        public override TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            destBuf.append(indent, separator, "dwBuffer_len", dwBuffer_len);
            destBuf.append(indent, separator, "szBuffer", szBuffer);
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }

    public partial class ReqPackage : TdrStruct, lansaria_csharp_interface
    {
        /// <summary>
        /// Requests and responses share BaseHeader and Body. Only the middle header differs.
        /// </summary>
        public BaseHeader stBase_header;
        public ReqHeader stReq_header;
        public Body stBody;
        public static readonly uint BASEVERSION = 0u;
        public static readonly uint CURRVERSION;

        public override TdrError.ErrorType construct()
        {
            stBase_header = new BaseHeader();
            stReq_header = new ReqHeader();
            stBody = new Body();
            stBase_header.construct();
            stReq_header.construct();
            // Only the body's result is returned; the two header constructs above return no error
            // in every case.
            return stBody.construct();
        }

        public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // A request with an empty ReqHeader and an empty body packs to 15 + 17 + 4 = 36 bytes,
            // and packPacket sets dwLen to 36.
            return packPacket(ref destBuf, cutVer, stBase_header, stReq_header, stBody);
        }

        public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // construct first replaces all three parts with new objects. Any header or body a
            // caller kept from earlier is therefore not overwritten by this read.
            construct();
            return unpackPacket(ref srcBuf, cutVer, stBase_header, stReq_header, stBody);
        }

        public override TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            return visualizePacket(ref destBuf, indent, separator, stBase_header, "[stReq_header]", stReq_header, stBody);
        }

        public override TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // A fresh BaseHeader is enough because only the leading dwLen is read; this packet's
            // own fields are neither used nor changed.
            return new BaseHeader().getSizeInfo(srcBuf, ref sizeInfo);
        }
    }

    public partial class RspPackage : TdrStruct, lansaria_csharp_interface
    {
        public BaseHeader stBase_header;
        public RspHeader stRsp_header;
        public Body stBody;
        public static readonly uint BASEVERSION = 0u;
        public static readonly uint CURRVERSION;

        public override TdrError.ErrorType construct()
        {
            stBase_header = new BaseHeader();
            stRsp_header = new RspHeader();
            stBody = new Body();
            stBase_header.construct();
            stRsp_header.construct();
            return stBody.construct();
        }

        public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // An empty RspHeader and an empty body give a dwLen of 15 + 8 + 4 = 27.
            return packPacket(ref destBuf, cutVer, stBase_header, stRsp_header, stBody);
        }

        public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            construct();
            return unpackPacket(ref srcBuf, cutVer, stBase_header, stRsp_header, stBody);
        }

        public override TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            return visualizePacket(ref destBuf, indent, separator, stBase_header, "[stRsp_header]", stRsp_header, stBody);
        }

        public override TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return new BaseHeader().getSizeInfo(srcBuf, ref sizeInfo);
        }
    }

    /// <summary>
    /// What the packet parts share. The byte[] overloads work through a TdrWriteBuf or TdrReadBuf
    /// over the array, load is unpack, and the text form is built in a TdrVisualBuf. cutVer is
    /// not looked at: every part has all its fields since BASEVERSION (0).
    /// A byte[] field other than Body.szBuffer goes on the wire as a uint length, then its bytes.
    /// </summary>
    public abstract class TdrStruct
    {
        /// <summary>
        /// Every "if (ret == OK)" chain compares against this value, so a part stops at its first
        /// failing read or write and returns that error.
        /// </summary>
        protected const TdrError.ErrorType OK = TdrError.ErrorType.TDR_NO_ERROR;

        public abstract TdrError.ErrorType construct();
        public abstract TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer);
        public abstract TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer);
        public abstract TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator);

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // The writable length is the smaller of size and buffer.Length. usedSize reports the
            // bytes written even when pack fails, so check the result before using those bytes.
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Reading starts at offset 0 of buffer. usedSize is how far the read got, which on
            // success is the size of the part.
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            return unpack(ref buffer, size, ref usedSize, cutVer);
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            return unpack(ref srcBuf, cutVer);
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            // The text is appended to whatever buffer already holds; it does not replace it.
            buffer += destBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // The read buffer is built over the array from offset 0, so the size is always taken
            // from the start of buffer.
            return getSizeInfo(new TdrReadBuf(ref buffer, size), ref sizeInfo);
        }

        /// <summary>
        /// sizeInfo is the number of bytes a part of this kind takes when unpacked from srcBuf
        /// (the packets and their head override this with dwLen). srcBuf moves past what is read.
        /// </summary>
        public virtual TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            int begin = srcBuf.getUsedSize();
            // Unpacking into a throwaway instance of the same runtime type leaves this object's
            // fields untouched. This needs a parameterless constructor, which every part shown has
            // by default. For an RspHeader with an empty message, sizeInfo comes out as 8.
            TdrStruct part = (TdrStruct)System.Activator.CreateInstance(GetType());
            TdrError.ErrorType ret = part.unpack(ref srcBuf, 0);
            sizeInfo = (uint)(srcBuf.getUsedSize() - begin);
            return ret;
        }

        /// <summary>
        /// A packet writes its head, middle header and body in order, then fills in dwLen (in the
        /// head and on the wire) with the length of the whole packet.
        /// </summary>
        protected static TdrError.ErrorType packPacket(ref TdrWriteBuf destBuf, uint cutVer, BaseHeader head, TdrStruct middle, Body body)
        {
            // Null parts are refused before anything is written, so destBuf is unchanged in that
            // case.
            if (head == null || middle == null || body == null) return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
            int begin = destBuf.getUsedSize();
            TdrError.ErrorType ret = head.pack(ref destBuf, cutVer);
            if (ret == OK) ret = middle.pack(ref destBuf, cutVer);
            if (ret == OK) ret = body.pack(ref destBuf, cutVer);
            if (ret != OK) return ret;
            // head.pack wrote the old dwLen at begin as a placeholder. These four bytes are now
            // overwritten without moving the write position, so the finished packet carries its
            // own length. If any part failed, the early return above leaves the placeholder and
            // the partial bytes in destBuf.
            head.dwLen = (uint)(destBuf.getUsedSize() - begin);
            return destBuf.writeUInt32(head.dwLen, begin);
        }

        /// <summary>
        /// Reads the three parts of a packet; the bytes read must come to dwLen.
        /// </summary>
        protected static TdrError.ErrorType unpackPacket(ref TdrReadBuf srcBuf, uint cutVer, BaseHeader head, TdrStruct middle, Body body)
        {
            int begin = srcBuf.getUsedSize();
            TdrError.ErrorType ret = head.unpack(ref srcBuf, cutVer);
            if (ret == OK) ret = middle.unpack(ref srcBuf, cutVer);
            if (ret == OK) ret = body.unpack(ref srcBuf, cutVer);
            // A dwLen that differs from the bytes the three parts actually took gives
            // TDR_ERR_BAD_LENGTH even when every field read succeeded. For example, a head that
            // claims 40 bytes for a 36-byte packet fails.
            if (ret == OK && srcBuf.getUsedSize() - begin != head.dwLen) ret = TdrError.ErrorType.TDR_ERR_BAD_LENGTH;
            return ret;
        }

        protected static TdrError.ErrorType visualizePacket(ref TdrVisualBuf destBuf, int indent, char separator, BaseHeader head, string middleName, TdrStruct middle, Body body)
        {
            if (head == null || middle == null || body == null) return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
            // Each part gets a label line with an empty value and is rendered one indent level
            // deeper; for example, "[stBase_header]=" is followed by "    dwLen=36".
            destBuf.append(indent, separator, "[stBase_header]", "");
            head.visualize(ref destBuf, indent + 1, separator);
            destBuf.append(indent, separator, middleName, "");
            middle.visualize(ref destBuf, indent + 1, separator);
            destBuf.append(indent, separator, "[stBody]", "");
            return body.visualize(ref destBuf, indent + 1, separator);
        }

        protected static TdrError.ErrorType packBytes(ref TdrWriteBuf destBuf, byte[] src)
        {
            // A null src is sent as length 0 with no bytes, so it unpacks as an empty array. For
            // example, the bytes 61 62 go out as 00 00 00 02 61 62.
            int count = (src == null) ? 0 : src.Length;
            TdrError.ErrorType ret = destBuf.writeUInt32((uint)count);
            return (ret == OK) ? destBuf.writeBytes(src, count) : ret;
        }

        protected static TdrError.ErrorType unpackBytes(ref TdrReadBuf srcBuf, ref byte[] dest)
        {
            uint count = 0;
            TdrError.ErrorType ret = srcBuf.readUInt32(ref count);
            // A length above int.MaxValue turns negative in the cast, and readBytes rejects it. On
            // any failure, dest keeps its previous array.
            return (ret == OK) ? srcBuf.readBytes(ref dest, (int)count) : ret;
        }
    }
}
