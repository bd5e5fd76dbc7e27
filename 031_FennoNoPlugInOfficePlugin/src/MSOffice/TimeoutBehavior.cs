/*
 * Waits for a conversion task for up to the timeout given in the arguments. If the task is still
 * running, it signals cancellation and waits 2 s more. After that it kills the processes tracked
 * by the ProcessControl when one is present. A task that faults makes Wait throw its
 * AggregateException.
 */
using System.Threading.Tasks;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    public static class TimeoutBehavior
    {
        
        public static void WaitOrTimeOut(Task cTask, ConvertArgs args)
        {
            cTask.Wait(args.MillisecondsTimeout);
            if(!cTask.IsCompleted)
            {
                //normal cancelation
                args.CancellationSource.Cancel();
                cTask.Wait(2000);
                //r iped the harder way
                if (!cTask.IsCompleted && args.ProcessControl != null) args.ProcessControl.KillByPids();
            }
        }
    }
}
