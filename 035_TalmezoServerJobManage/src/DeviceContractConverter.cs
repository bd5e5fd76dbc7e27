/*
 * Turns a FennoNoJobDTO job record into a JOB_INFORMATION_ENTRY for the device contract.
 * ConvertToJobInformationEntry copies counts and names straight across. It checks each print
 * setting against a fixed list of accepted values and falls back to a default for that setting
 * when the value is blank or not listed. Dates go through ConvertDateTime, which, like the
 * now-based expiry branch, fills an entry whose month and day-of-year start at zero and whose year
 * counts from 1900, with the weekday from Convertwday.
 */
using log4net;
using System;
using System.Linq;
using Talmezo.Server.DeviceContract;
using Talmezo.Server.DeviceJobDataContract;
using System.Data.SqlClient;
using System.Transactions;
using PolicyManager.XPS;
using Talmezo.Server.JobManage;
using Privovio.Base.Configuration;
using Privovio.Base.Protection;

namespace Talmezo.Server.JobManage
{
    /// <summary>
    /// Converts jobs into device contract entries.
    /// </summary>
    public static class DeviceContractConverter
    {
        #region Private Constant Variables
        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceContractConverter));

        #endregion

        #region Converters

        #region ConvertToJobInformationEntry
        /// <summary>
        /// ConvertToJobInformationEntry
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        internal static JOB_INFORMATION_ENTRY ConvertToJobInformationEntry(FennoNoJobDTO job)
        {
            // The entry is filled field by field; fields with no fallback below, such as binding,
            // received_time and expiration_date, keep whatever the new entry holds when their
            // input is null or blank.
            JOB_INFORMATION_ENTRY jobinfo = new JOB_INFORMATION_ENTRY();


             // The Specified flags for copies, size and pages are set to true unconditionally, so
             // these numbers are marked as present even when the source value is zero.
             jobinfo.copiesSpecified = true;

            jobinfo.copies = job.FennoNoJob.Copies;

            jobinfo.identification_information = new JOB_IDENTIFICATION_ENTRY();
            // Dashes are stripped from the id's string form, so an id written as dash-joined
            // groups becomes one unbroken run of characters.
            jobinfo.identification_information.id = job.FennoNoJob.Id.ToString().Replace("-", "");

            jobinfo.friendly_id = Privovio.Common.Utils.GenerateFriendlyID();
            if (!string.IsNullOrWhiteSpace(job.FennoNoJob.Paper_size))
            {
                // The match below is exact and case-sensitive, so "a4" or " A4" falls back to AUTO
                // just like an unlisted size.
                string[] validPageSizes = new string[] {
                    "AUTO", "ENVELOPE_MONARCH", "ENVELOPE_10", "ENVELOPE_DL", "ENVELOPE_C5", "EXECUTIVE", "LETTER", "LETTER_R", 
                    "LEGAL", "A4", "A4_R", "B5", "B5_R", "A3", "B4", "LEDGER", "A5", "A5_R", "A6", "B6", "ENVELOPE_9", "ENVELOPE_6", 
                    "B5_ISO", "CUSTOM", "ENVELOPE_C4", "HAGAKI", "OUFUKU_HAGAKI", "OFICIO_II", "A3_WIDE", "LEDGER_WIDE", "_12_X_18", 
                    "_8K", "_16K", "_16K_R", "_8_5_X_13_5", "_11X_15", "STATEMENT", "STATEMENT_R", "FOLIO", "YOUKEI_2", "YOUKEI_4", 
                    "CUSTOM_1", "CUSTOM_2", "CUSTOM_3", "CUSTOM_4", "_216_X_340"
                };

                if (validPageSizes.Any(s => s == job.FennoNoJob.Paper_size))
                {
                    jobinfo.paper_size = job.FennoNoJob.Paper_size;
                }
                else
                {
                    jobinfo.paper_size = "AUTO";
                }
            }
            else
            {
                // Null, empty or whitespace-only input also becomes AUTO, so paper_size always
                // ends up as one of the listed names.
                jobinfo.paper_size = "AUTO";
            }

            if (!string.IsNullOrWhiteSpace(job.FennoNoJob.Media_type))
            {
                string[] validMediaType = new string[] 
                {
                    "ALL", "NONE", "PLAIN", "TRANSPARENCY", "PREPRINTED", "LABELS", "BOND", "RECYCLE", "VELLUM", "ROUGH", "LETTERHEAD", "COLOR", 
                    "PREPUNCHED", "ENVELOPE", "CARDSTOCK", "COATED", "_2ND_SIDE", "THICK", "HIGH_QUALITY", "CUSTOM1", "CUSTOM2", "CUSTOM3", "CUSTOM4", 
                    "CUSTOM5", "CUSTOM6", "CUSTOM7", "CUSTOM8", "INDEX_TAB_DIVIDERS", "AUTO"
                };

                // Listed values are kept except AUTO, which is stored as ALL; an unlisted value
                // becomes NONE, while a blank one becomes ALL. For example, "PLAIN" stays "PLAIN",
                // "AUTO" becomes "ALL" and "Glossy" becomes "NONE".
                if (validMediaType.Any(s => s == job.FennoNoJob.Media_type))
                {
                    jobinfo.media_type = job.FennoNoJob.Media_type;
                    if (job.FennoNoJob.Media_type == "AUTO")
                    {
                        jobinfo.media_type = "ALL";
                    }
                }
                else
                {
                    jobinfo.media_type = "NONE";
                }
            }
            else
            {
                jobinfo.media_type = "ALL";
            }

            if (!string.IsNullOrWhiteSpace(job.FennoNoJob.Color_mode))
            {
                string[] validColorMode = new string[] { "BLACK_AND_WHITE", "FULL_COLOR" };

                // The two fallbacks differ: an unlisted colour mode such as "GRAYSCALE" becomes
                // FULL_COLOR, but a blank one becomes BLACK_AND_WHITE.
                if (validColorMode.Any(s => s == job.FennoNoJob.Color_mode))
                {
                    jobinfo.color_mode = job.FennoNoJob.Color_mode;
                }
                else
                {
                    jobinfo.color_mode = "FULL_COLOR";
                }
            }
            else
            {
                jobinfo.color_mode = "BLACK_AND_WHITE";
            }

            if (!string.IsNullOrWhiteSpace(job.FennoNoJob.Staple_position))
            {
                string[] validStaplePosition = new string[] { "OFF", "FRONT", "BACK", "TWO", "UPPER_LEFT", "UPPER_RIGHT", "LEFT", "UPPER", "RIGHT", "BOOKLET", "LOWER_LEFT", "LOWER_RIGHT", "BOTTOM" };

                // An unlisted staple position becomes OFF, the same result as a blank one.
                if (validStaplePosition.Any(s => s == job.FennoNoJob.Staple_position))
                {
                    jobinfo.staple_position = job.FennoNoJob.Staple_position;
                }
                else
                {
                    jobinfo.staple_position = "OFF";
                }

                if (string.IsNullOrEmpty(job.FennoNoJob.Staple_position))
                {
                    jobinfo.staple_position = "";
                }
            }
            else
            {
                jobinfo.staple_position = "OFF";
            }

            if (!string.IsNullOrWhiteSpace(job.FennoNoJob.Punch_mode))
            {
                string[] validPunchMode = new string[] { "MAIN", "TWO", "THREE", "SUB", "FOUR" };

                // An unlisted punch mode becomes OFF even though OFF is not in the accepted list;
                // a blank one also becomes OFF.
                if (validPunchMode.Any(s => s == job.FennoNoJob.Punch_mode))
                {
                    jobinfo.punch_mode = job.FennoNoJob.Punch_mode;
                }
                else
                {
                    jobinfo.punch_mode = "OFF";
                }

                if (string.IsNullOrEmpty(job.FennoNoJob.Punch_mode))
                {
                    jobinfo.punch_mode = "";
                }
            }
            else
            {
                jobinfo.punch_mode = "OFF";
            }

            if (!string.IsNullOrWhiteSpace(job.FennoNoJob.Duplex))
            {
                string[] validDuplex = new string[] { "SIMPLEX", "DUPLEX" };

                if (validDuplex.Any(s => s == job.FennoNoJob.Duplex))
                {
                    jobinfo.duplex = job.FennoNoJob.Duplex;
                }
                else
                {
                    jobinfo.duplex = "SIMPLEX";
                }
            }
            else
            {
                jobinfo.duplex = "SIMPLEX";
            }

            // Only a non-blank binding is handled: an unlisted value becomes LEFT_RIGHT, while a
            // null or blank binding leaves jobinfo.binding unassigned.
            if (!string.IsNullOrWhiteSpace(job.FennoNoJob.Binding))
            {
                string[] validBinding = new string[] { "TOP", "LEFT_RIGHT" };

                if (validBinding.Any(s => s == job.FennoNoJob.Binding))
                {
                    jobinfo.binding = job.FennoNoJob.Binding;
                }
                else
                {
                    jobinfo.binding = "LEFT_RIGHT";
                }
            }

            jobinfo.sizeSpecified = true;

            jobinfo.size = job.FennoNoJob.Size;

            jobinfo.job_name = job.FennoNoJob.Job_name;

            jobinfo.pagesSpecified = true;
            jobinfo.pages = job.FennoNoJob.Pages;
            // Only null is skipped here. Any other text, including an empty string, goes to
            // ConvertDateTime and must match its pattern, or the parse exception leaves this
            // method.
            if (job.FennoNoJob.Received_time != null)
            {
                jobinfo.received_time = ConvertDateTime(job.FennoNoJob.Received_time);
            }

            // A null expiry leaves expiration_date unset. An empty string builds an entry from the
            // current local clock, and any other text is parsed.
            if (job.FennoNoJob.Expiration_time != null)
            {
                if (job.FennoNoJob.Expiration_time != String.Empty)
                {
                    jobinfo.expiration_date = ConvertDateTime(job.FennoNoJob.Expiration_time);
                }
                else
                {
                    jobinfo.expiration_date = new DATE_TIME_ENTRY();
                    jobinfo.expiration_date.day = DateTime.Now.Day;
                    jobinfo.expiration_date.hour = DateTime.Now.Hour;
                    jobinfo.expiration_date.minute = DateTime.Now.Minute;
                    // Month and day-of-year are zero-based as in ConvertDateTime, so January gives
                    // 0. The year subtracts 1899 instead of 1900, which puts it one above the
                    // current year in that 1900-based count.
                    jobinfo.expiration_date.month = DateTime.Now.Month - 1;
                    jobinfo.expiration_date.second = DateTime.Now.Second;
                    // a job without expiry time is shown as expiring a year from now
                    jobinfo.expiration_date.year = DateTime.Now.Year - 1899;
                    jobinfo.expiration_date.wday = Convertwday(DateTime.Now.DayOfWeek);
                    jobinfo.expiration_date.yday = DateTime.Now.DayOfYear - 1;
                }
            }

            return jobinfo;
        }
        #endregion

        #region ConvertDateTime
        /// <summary>
        /// Converts a date-time string into a Device Contract date-time entry.
        /// </summary>
        /// <param name="dateTime">The date-time to convert.</param>
        /// <returns>the date-time entry.</returns>
        internal static DATE_TIME_ENTRY ConvertDateTime(string dateTime)
        {
            //server DateTime is saving into database in form of Local date Timezone 
            //then we have to reflect that in device
            DateTime mydateTime = DateTime.ParseExact(dateTime, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            // The text must match yyyy-MM-dd HH:mm:ss under the invariant culture, or ParseExact
            // throws to the caller. For example, month 12 gives 11, a year value of 2000 gives 100
            // and the first day of the year gives yday 0. is_dst is 1 when the parsed time, read
            // as local time, falls in daylight saving time in the server's zone.
            return new DATE_TIME_ENTRY()
            {
                day = mydateTime.Day,
                hour = mydateTime.Hour,
                minute = mydateTime.Minute,
                month = mydateTime.Month - 1,
                second = mydateTime.Second,
                year = mydateTime.Year - 1900,
                wday = Convertwday(mydateTime.DayOfWeek),
                is_dst = mydateTime.IsDaylightSavingTime() ? 1 : 0,
                yday = mydateTime.DayOfYear - 1
            };
        }

        #endregion

        #region Convertwday

        /// <summary>
        /// Converts date time format to device contract format.
        /// </summary>
        /// <param name="wday">The DayOfWeek enum that represents the day of the week.</param>
        /// <returns>Date Time in device contract format.</returns>
        internal static int Convertwday(DayOfWeek wday)
        {
            // Sunday maps to 0 through Saturday to 6, the same order as the enum's own values.
            switch (wday)
            {
                case DayOfWeek.Sunday:
                    return 0;
                case DayOfWeek.Monday:
                    return 1;
                case DayOfWeek.Tuesday:
                    return 2;
                case DayOfWeek.Wednesday:
                    return 3;
                case DayOfWeek.Thursday:
                    return 4;
                case DayOfWeek.Friday:
                    return 5;
                case DayOfWeek.Saturday:
                    return 6;
                // -1 is only reached by values outside the named members, such as an arbitrary int
                // cast to DayOfWeek.
                default:
                    return -1;
            }
        }
        #endregion
        #endregion
    }
}
