/*
 * Byte-buffer helpers for packing and unpacking. TdrWriteBuf writes bytes and 32-bit integers into
 * a caller's array at an advancing position, TdrReadBuf reads them back, and TdrVisualBuf builds
 * an indented name=value text dump. Each read or write checks for room first and returns a
 * TdrError code instead of throwing, leaving the position unchanged on failure. A TdrReadBuf made
 * from a TdrWriteBuf reads exactly the bytes written so far.
 */
namespace lansaria_tdr_csharp
{
    public class TdrWriteBuf
    {
        private byte[] beginPtr;
        /// <summary>
        /// position is the next write offset and also the count of bytes written; length is the
        /// usable limit and is never above the array's size.
        /// </summary>
        private int position;
        private int length;

        public TdrWriteBuf()
        {
        }

        public TdrWriteBuf(ref byte[] ptr, int len)
        {
            _set(ref ptr, len);
        }

        public TdrWriteBuf(int len)
        {
            byte[] ptr = new byte[len];
            _set(ref ptr, len);
        }

        private void _set(ref byte[] ptr, int len)
        {
            beginPtr = ptr;
            // Capped to the array: an 8-byte array with len 16 gives length 8. A null array gives
            // 0, so any write of one or more bytes then fails with TDR_ERR_SHORT_BUF_FOR_WRITE.
            length = (ptr == null) ? 0 : System.Math.Min(len, ptr.Length);
            _reset();
        }

        private void _reset()
        {
            position = 0;
        }

        /// <summary>
        /// Rewinds without clearing, so old bytes remain until they are overwritten.
        /// </summary>
        public void reset()
        {
            _reset();
        }

        public void set(ref byte[] ptr, int len)
        {
            _set(ref ptr, len);
        }

        public byte[] getBeginPtr()
        {
            // Returns the array itself, not a copy.
            return beginPtr;
        }

        public int getUsedSize()
        {
            return position;
        }

        public TdrError.ErrorType writeUInt8(byte src)
        {
            if (length - position < 1) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            beginPtr[position++] = src;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Multi-byte values are written in network byte order (most significant byte first).
        /// </summary>
        public TdrError.ErrorType writeUInt32(uint src)
        {
            TdrError.ErrorType ret = writeUInt32(src, position);
            // The position moves only on success, so a failed write leaves it where it was.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) position += 4;
            return ret;
        }

        /// <summary>
        /// Writes at offset pos of the array without moving the write position, to fill in a
        /// value known only after the bytes behind it were written.
        /// </summary>
        public TdrError.ErrorType writeUInt32(uint src, int pos)
        {
            // Only the array limit is checked, not the position. Writing into bytes after position
            // is allowed, but getUsedSize does not count them.
            if (pos < 0 || length - pos < 4) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            // i = 0 takes the top byte, so 0x12345678 is written as 12 34 56 78.
            for (int i = 0; i < 4; ++i) beginPtr[pos + i] = (byte)(src >> (24 - 8 * i));
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType writeInt32(int src)
        {
            // The bits are kept as they are: -1 is written as FF FF FF FF.
            return writeUInt32((uint)src);
        }

        /// <summary>
        /// Writes the first count bytes of src; a null src counts as empty.
        /// </summary>
        public TdrError.ErrorType writeBytes(byte[] src, int count)
        {
            // A count of 0 with a null src passes both checks.
            if (count < 0 || count > ((src == null) ? 0 : src.Length)) return TdrError.ErrorType.TDR_ERR_ARRAY_TOO_SHORT;
            if (length - position < count) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            // Skipped for count 0 because Array.Copy throws on a null source even when copying
            // nothing.
            if (count > 0) System.Array.Copy(src, 0, beginPtr, position, count);
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }

    public class TdrReadBuf
    {
        private byte[] beginPtr;
        private int position;
        private int length;
        /// <summary>
        /// True by default, so 32-bit reads take the first byte as the most significant;
        /// disableEndian switches to BitConverter's host order.
        /// </summary>
        private bool IsNetEndian;

        public TdrReadBuf()
        {
            IsNetEndian = true;
        }

        public TdrReadBuf(ref TdrWriteBuf writeBuf)
        {
            byte[] ptr = writeBuf.getBeginPtr();
            set(ref ptr, writeBuf.getUsedSize());
            IsNetEndian = true;
        }

        public TdrReadBuf(ref byte[] ptr, int len)
        {
            set(ref ptr, len);
            IsNetEndian = true;
        }

        public void reset()
        {
            position = 0;
        }

        public void set(ref byte[] ptr, int len)
        {
            beginPtr = ptr;
            // The same capping as TdrWriteBuf; when built from a TdrWriteBuf, len is that buffer's
            // used size.
            length = (ptr == null) ? 0 : System.Math.Min(len, ptr.Length);
            reset();
        }

        public void disableEndian()
        {
            // Neither set nor reset undoes this, so it lasts for the object's life.
            IsNetEndian = false;
        }

        public int getUsedSize()
        {
            return position;
        }

        public TdrError.ErrorType readUInt8(ref byte dest)
        {
            if (length - position < 1) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            dest = beginPtr[position++];
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType readUInt32(ref uint dest)
        {
            if (length - position < 4) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (IsNetEndian)
            {
                // Bytes 12 34 56 78 read as 0x12345678.
                dest = (uint)(beginPtr[position] << 24 | beginPtr[position + 1] << 16 | beginPtr[position + 2] << 8 | beginPtr[position + 3]);
            }
            else
            {
                // BitConverter follows the machine's byte order.
                dest = System.BitConverter.ToUInt32(beginPtr, position);
            }
            position += 4;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType readInt32(ref int dest)
        {
            uint value = 0;
            TdrError.ErrorType ret = readUInt32(ref value);
            // Assigned even on failure: a short buffer sets dest to 0 and returns the error. FF FF
            // FF FF reads as -1.
            dest = (int)value;
            return ret;
        }

        /// <summary>
        /// dest gets a new array of count bytes.
        /// </summary>
        public TdrError.ErrorType readBytes(ref byte[] dest, int count)
        {
            // On failure, dest keeps its old value and the position does not move; a count of 0
            // yields an empty array.
            if (count < 0 || length - position < count) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            dest = new byte[count];
            System.Array.Copy(beginPtr, position, dest, 0, count);
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }

    public class TdrVisualBuf
    {
        /// <summary>
        /// Starts null, and getVisualBuf turns that into an empty string.
        /// </summary>
        private string visualBuf;

        /// <summary>
        /// Adds one "name=value" entry, indented four spaces a level; byte arrays show as hex.
        /// </summary>
        public void append(int indent, char separator, string name, object value)
        {
            byte[] bytes = value as byte[];
            // For example, append(1, '\n', "dwCmd", 7) adds four spaces, dwCmd=7 and a newline. A
            // byte[] shows as hyphen-separated hex such as 0A-FF, and a null value leaves nothing
            // after the equals sign. A negative indent throws from the string constructor.
            visualBuf += new string(' ', 4 * indent) + name + "=" + ((bytes != null) ? System.BitConverter.ToString(bytes) : value) + separator;
        }

        public string getVisualBuf()
        {
            return visualBuf ?? "";
        }
    }

    public class TdrBufUtil
    {
    }

    public class TdrTypeUtil
    {
    }
}
