namespace lansaria_tdr_csharp
{
    public class TdrWriteBuf
    {
        /// <summary>
        /// beginPtr, position and length describe the target array, the current write offset and
        /// the usable size.
        /// </summary>
        private byte[] beginPtr;
        private int position;
        private int length;

        public TdrWriteBuf()
        {
        }

        /// <summary>
        /// ptr is taken by ref, so the buffer refers to the caller's array variable rather than a
        /// private copy of the reference.
        /// </summary>
        public TdrWriteBuf(ref byte[] ptr, int len)
        {
        }

        public TdrWriteBuf(int len)
        {
        }

        private void _set(ref byte[] ptr, int len)
        {
        }

        private void _reset()
        {
        }

        public void reset()
        {
        }

        public void set(ref byte[] ptr, int len)
        {
        }
    }

    public class TdrReadBuf
    {
        private byte[] beginPtr;
        private int position;
        private int length;
        /// <summary>
        /// When set, multi-byte values are read in network byte order. disableEndian turns this off
        /// for the buffer.
        /// </summary>
        private bool IsNetEndian;

        public TdrReadBuf()
        {
        }

        public TdrReadBuf(ref TdrWriteBuf writeBuf)
        {
        }

        public TdrReadBuf(ref byte[] ptr, int len)
        {
        }

        public void reset()
        {
        }

        public void set(ref byte[] ptr, int len)
        {
        }

        public void disableEndian()
        {
        }
    }

    public class TdrVisualBuf
    {
        private string visualBuf;
    }

    public class TdrBufUtil
    {
    }

    public class TdrTypeUtil
    {
    }
}
