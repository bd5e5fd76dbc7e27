namespace IxmeRo
{
    /// <summary>
    /// Creates the device controller of one device (005's IxmeRoItem asks for one per device address).
    /// </summary>
    public static class IxmeRoFactory
    {
        public static IIxmeRo CreateDeviceController(string i_IPAddress, bool i_SSL)
        {
            return new Controller.IxmeRo(i_IPAddress, i_SSL);
        }
    }
}
