/*
 * Runs the tasks given to it on a fixed set of dedicated single-threaded-apartment threads, which
 * Office automation objects need: each object is created and used on the thread that runs its task.
 * The threads are background threads, so a scheduler nobody disposes does not keep the process up;
 * Dispose lets them finish the queued tasks and end.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace FennoNo.PlugIn.OfficePlugin.Utils;

public sealed class STAThreadTaskScheduler : TaskScheduler, IDisposable
{
    private readonly BlockingCollection<Task> _tasks = new();
    private readonly List<Thread> _threads;

    public STAThreadTaskScheduler(int numberOfThreads)
    {
        if (numberOfThreads < 1)
            throw new ArgumentOutOfRangeException(nameof(numberOfThreads));

        _threads = Enumerable.Range(0, numberOfThreads).Select(_ =>
        {
            var thread = new Thread(() =>
            {
                foreach (var task in _tasks.GetConsumingEnumerable())
                    TryExecuteTask(task);
            })
            { IsBackground = true, Name = nameof(STAThreadTaskScheduler) };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }).ToList();
    }

    public override int MaximumConcurrencyLevel => _threads.Count;

    protected override void QueueTask(Task task) => _tasks.Add(task);

    protected override IEnumerable<Task> GetScheduledTasks() => _tasks.ToArray();

    // Inline only on one of this scheduler's own threads, so the task stays in the apartment.
    protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        => _threads.Contains(Thread.CurrentThread) && TryExecuteTask(task);

    public void Dispose()
    {
        if (_tasks.IsAddingCompleted)
            return;
        _tasks.CompleteAdding();
        _threads.ForEach(t => t.Join());
        _tasks.Dispose();
    }
}
