// Replacement for the old synchronous Apache Thrift C# runtime (not served): the byte channel under a protocol.
namespace Thrift.Transport
{
    public abstract class TTransport
    {
        public abstract bool IsOpen { get; }
        public abstract void Open();
        public abstract void Close();
        public abstract int Read(byte[] buf, int off, int len);
        public abstract void Write(byte[] buf, int off, int len);

        /// <summary>Sends what was written so far.</summary>
        public virtual void Flush() { }

        /// <summary>Reads exactly len bytes; the channel ending first is an EndOfFile error.</summary>
        public int ReadAll(byte[] buf, int off, int len)
        {
            int got = 0;
            while (got < len)
            {
                int ret = Read(buf, off + got, len - got);
                if (ret <= 0)
                    throw new TTransportException(TTransportException.ExceptionType.EndOfFile, "Cannot read, remote side has closed");
                got += ret;
            }
            return got;
        }
    }
}
