/*
 * Record of a device's black-and-white print total and the local-time string when it was read.
 */
namespace RenveTo
{
    public class WELRAFEN_COUNTER
    {
        public WELRAFEN_COUNTER(int blackPrintTotal, string datetime)
        {
            BlackPrintTotal = blackPrintTotal;
            Datetime = datetime;
        }

        public int BlackPrintTotal { get; private set; }
        public string Datetime { get; private set; }
    }
}
