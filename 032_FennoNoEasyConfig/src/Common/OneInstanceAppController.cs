/*
 * Lets one instance of the window program run per machine: the first to take the named mutex
 * runs, another start is told so (StartApp returns false).
 */
using System;
using System.Threading;

namespace FennoNo.EasyConfig.Common
{
    public class OneInstanceAppController
    {
        private readonly string _mutexName;

        public OneInstanceAppController(string guid)
        {
            _mutexName = "Global\\" + guid;
        }

        public bool StartApp(Action start)
        {
            using var mutex = new Mutex(true, _mutexName, out bool createdNew);
            if (!createdNew)
            {
                return false;
            }

            try
            {
                start();
            }
            finally
            {
                mutex.ReleaseMutex();
            }
            return true;
        }
    }
}
