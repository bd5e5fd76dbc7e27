/*
 * Keeps asynchronous delegates under increasing numeric ids and hands out Operation descriptors
 * that route a later call back to them. Add stores a delegate and returns a Callback. The
 * Callback's Operation names this service, the RunCallbackAsync operation and a params dictionary
 * holding the id. When a caller sends that descriptor back, RunCallbackAsync looks up the id and
 * awaits the delegate. Disposing the Callback or calling Clear removes entries, and a removed id
 * can no longer be run.
 */
using FennoNo.PlugIn.Common.Proxy;
using System.Collections.Concurrent;

namespace FennoNo.PlugIn.Common
{
    public sealed record Operation(
        [property: Newtonsoft.Json.JsonProperty("service")]
        string ServiceReference,
        [property: Newtonsoft.Json.JsonProperty("operation")]
        string OperationName,
        [property: Newtonsoft.Json.JsonProperty("params")]
        object Parameters);

    public class CallbacksService : Service
    {
        /// <summary>
        /// Every descriptor carries this name, so it always matches the method that dispatches
        /// callbacks.
        /// </summary>
        private const string OperationName = nameof(RunCallbackAsync);
        private long _lastId = 0;

        public override string Name { get; } = "Callbacks";
        private readonly ConcurrentDictionary<long, CallbackDelegate> _callbacks = new();
        public sealed class Callback : IDisposable
        {
            private readonly CallbacksService _callbacksService;
            public Callback(long id, Operation operation, CallbacksService callbacksService)
            {
                Id = id;
                Operation = operation;
                _callbacksService = callbacksService;
            }
            public long Id { get; }

            public Operation Operation { get; }

            public void Dispose()
            {
                _callbacksService.Remove(Id);
            }
        }

        public delegate Task<object> CallbackDelegate(Dictionary<string, object> parameters);

        public CallbacksService(string name)
        {
            ArgumentException.ThrowIfNullOrEmpty(name, nameof(name));
            // Suffixes the base name: for example "ui" gives "Callbacks_ui", so instances with
            // different names produce distinct service references in their descriptors.
            Name = Name + "_" + name;
        }

        public async Task<object> RunCallbackAsync(Dictionary<string, object> data)
        {
            if(data.TryGetValue("params", out var res) && res is Dictionary<string, object> par && par.TryGetValue("callbackId", out var cbid))
            {
                // The delegate receives the whole data dictionary, with the params entry inside
                // it, not only the params entry.
                if (_callbacks.TryGetValue((long)cbid, out var cb))
                {
                    return await cb(data);
                }
                throw new InvalidOperationException($"Callback with Id {cbid} not found.");
            }
            throw new ArgumentException("Data must contain 'params' with 'callbackId'.");
        }

        public Callback Add(CallbackDelegate callback)
        {
            // The interlocked increment gives each call a distinct id starting at 1, even when Add
            // runs on several threads.
            var id = Interlocked.Increment(ref _lastId);
            if(!_callbacks.TryAdd(id, callback))
            {
                _callbacks[id] = callback;
            }
            return new Callback(id, GetOperation(id), this);
        }

        private bool Remove(long callbackId)
        {
            return _callbacks.TryRemove(callbackId, out _);
        }

        private Operation GetOperation(long callbackId)
        {

            var tx = new Dictionary<string, object>();
            tx.Add("callbackId", callbackId);
            // For example, Name "Callbacks_ui" and id 3 give service "Callbacks_ui", operation
            // "RunCallbackAsync" and params {"callbackId": 3}. This is the shape RunCallbackAsync
            // reads back.
            return new Operation(Name, OperationName, tx);
        }
        public void Clear()
        {
            _callbacks.Clear();
        }
    }
}
