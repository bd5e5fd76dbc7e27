/*
 * Waits for a conversion task up to its timeout; on expiry it cancels, waits two more seconds,
 * then kills the captured Word process if exactly one still runs.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using FennoNo.PlugIn.OfficePlugin.Utils;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
	public static class TimeoutBehavior
	{
		public static void WaitOrTimeOut( Task cTask , ConvertArgs args )
		{
			cTask.Wait( args.MillisecondsTimeout );

			if ( !cTask.IsCompleted )
			{
				args.CancellationSource.Cancel();
				cTask.Wait( 2_000 );

				if ( !cTask.IsCompleted )
				{
					if ( args.ProcessControl?.CapturedProcessesStillRunning.Count() == 1 )
					{
						args.ProcessControl.KillCapturedProcesses(5000);
					}
				}
			}
		}
	}
}
