/*
 * Reads the local time zone's UTC offset as a signed hhmm integer.
 */
using FennoNo.PlugIn.Common;
using FennoNo.PlugIn.KissConnector.Models;
using Newtonsoft.Json;
using System;
using System.Text.RegularExpressions;
using System.Web;

namespace FennoNo.PlugIn.KissConnector
{
    public partial class KissService
    {
        private static int GetCurrentTimeZone()
        {
            // Takes the first signed h:mm in the display name and drops the colon, so
            // "(UTC-08:00)" yields "-0800".
            string offset = Regex.Match(TimeZoneInfo.Local.DisplayName.ToString(), "(\\+|-)[0-9]+:[0-9]+").Value.Replace(":", string.Empty);
            // With no match the offset is 0; otherwise "-0800" parses to -800 and "+05:30" to 530.
            return offset.Length == 0 ? 0 : Convert.ToInt32(offset);
        }
    }
}
