using log4net;

namespace IxmeRo
{
    /// <summary>
    /// Data for registering a device (IIxmeRo.RegisterDevice). The first commit holds no field of it and no registration call.
    /// </summary>
    public class RegisterInfo
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(RegisterInfo));

        public void Dump()
        {
            logger.Info("[Device Controller] -   ***RegisterInfo Dump()***");
        }
    }
}
