/*
 * Alert record built by WELRAFENDeviceMgr: two code-and-text pairs, an online flag and a timestamp
 * string, each set once by the constructor.
 */
namespace RenveTo
{
    public class WELRAFEN_Alert
    {
        public WELRAFEN_Alert(int code, string display, int code2, string display2, bool online, string datetime)
        {
            this.Code = code;
            this.Display = display;
            this.Code2 = code2;
            this.Display2 = display2;
            this.Online = online;
            this.Datetime = datetime;
        }

        public int Code { get; private set; }
        /// <summary>
        /// Code2 stays 0 and Display2 empty when the device reported only one alert.
        /// </summary>
        public int Code2 { get; private set; }
        public string Datetime { get; private set; }
        public string Display { get; private set; }
        public string Display2 { get; private set; }
        public bool Online { get; private set; }
    }
}
