/*
 * Wraps a stream so that each Read and Write reports a running byte total to an optional
 * IProgress. It also supplies an IProgress that runs a delegate directly. Every other member
 * passes straight through to the wrapped stream, which the wrapper disposes along with itself.
 */
namespace Sellerex.Utils
{
    /// <summary>Stream wrapper that reports the bytes read and written so far.</summary>
    public class StreamWithProgress : Stream
    {
        private readonly Stream _stream;
        private readonly IProgress<long> _readProgress;
        private readonly IProgress<long> _writeProgress;
        /// <summary>
        /// Totals count from construction; Seek and Position changes never reset them.
        /// </summary>
        private long _read;
        private long _written;

        public StreamWithProgress(Stream stream, IProgress<long> readProgress = null, IProgress<long> writeProgress = null)
        {
            _stream = stream;
            _readProgress = readProgress;
            _writeProgress = writeProgress;
        }

        public override bool CanRead => _stream.CanRead;
        public override bool CanSeek => _stream.CanSeek;
        public override bool CanWrite => _stream.CanWrite;
        public override long Length => _stream.Length;
        public override long Position { get => _stream.Position; set => _stream.Position = value; }

        public override void Flush() => _stream.Flush();
        public override long Seek(long offset, SeekOrigin origin) => _stream.Seek(offset, origin);
        public override void SetLength(long value) => _stream.SetLength(value);

        public override int Read(byte[] buffer, int offset, int count)
        {
            int n = _stream.Read(buffer, offset, count);
            // Adds the bytes actually read, not the count asked for. At the end of the stream n is
            // 0, and the same total is reported again.
            _read += n;
            _readProgress?.Report(_read);
            return n;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            _stream.Write(buffer, offset, count);
            // The count is added only after the inner Write returns; if that call throws, nothing
            // is added or reported.
            _written += count;
            _writeProgress?.Report(_written);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the wrapper also disposes the inner stream, so the caller must not use it
            // afterwards.
            if (disposing)
                _stream.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>IProgress that calls its action at once, on the reporting thread.</summary>
    public class BasicProgress<T> : IProgress<T>
    {
        private readonly Action<T> _action;

        public BasicProgress(Action<T> action) => _action = action;

        /// <summary>
        /// Unlike Progress&lt;T&gt;, nothing is posted to a synchronization context, so the action
        /// has run before Read or Write returns.
        /// </summary>
        public void Report(T value) => _action(value);
    }
}
