/*
 * Record of a device's black toner reading and the local-time string when it was taken.
 */
namespace RenveTo
{
    public class WELRAFEN_TONER
    {
        public WELRAFEN_TONER(bool blackTonerExists, int blackTonerLevel, string datetime)
        {
            this.BlackTonerExists = blackTonerExists;
            this.BlackTonerLevel = blackTonerLevel;
            this.Datetime = datetime;
        }

        /// <summary>
        /// The shown caller only ever sets this to true; when no black toner is found, it creates
        /// no object at all.
        /// </summary>
        public bool BlackTonerExists { get; private set; }
        public int BlackTonerLevel { get; private set; }
        public string Datetime { get; private set; }
    }
}
