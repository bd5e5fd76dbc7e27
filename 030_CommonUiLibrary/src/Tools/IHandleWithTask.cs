/*
 * Lets a message handler return a typed result while still fitting the Caliburn.Micro handler
 * contract. The framework calls HandleAsync, which forwards to the abstract Handle; the result is
 * only reachable when Handle is called directly.
 */
using Caliburn.Micro;
using System.Threading;
using System.Threading.Tasks;

namespace CommonUiLibrary.Tools
{
    public abstract class IHandleWithTask<TMessage, TResult> : IHandle<TMessage>
    {
        public abstract Task<TResult> Handle(TMessage message, CancellationToken ct = default);

        public Task HandleAsync(TMessage message, CancellationToken ct)
        {
            // The Task<TResult> is returned as a plain Task, so an awaiting caller observes
            // completion and exceptions but not the value.
            return Handle(message, ct);
        }
    }
}
