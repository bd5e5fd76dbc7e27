/*
 * JKISSSettings carries the resolution and page range read from an image-log settings reply;
 * TryGetKissSettings fills it, and GetKissSettingsAux returns an empty one when the server does
 * not answer. ItemFileJob pairs a job file path with the time it is due. It orders by that time,
 * so a PriorityQueue<ItemFileJob> hands out the earliest job first.
 */
using DNNE;
using FennoNo.PlugIn;
using FennoNo.PlugIn.Common;
using FennoNo.PlugIn.Common.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using System.Transactions;
using Sellerex;

namespace FennoNo.PlugIn.KissConnector
{
    public class JKISSSettings
    {
        public string resolution { get; set; }
        public string pageRange { get; set; }
    }
    public class ItemFileJob : IComparable<ItemFileJob>
    {
        /// <summary>
        /// DateTime.MinValue sorts before any real due time, so a default job would be dequeued
        /// first.
        /// </summary>
        public ItemFileJob()
        {
            PathFile = string.Empty;
            TimetoProcess = DateTime.MinValue;
        }
        public ItemFileJob(string pPathFile,DateTime pTimeToProcess)
        {
            PathFile = pPathFile;
            TimetoProcess = pTimeToProcess;
        }
        public string PathFile { get; set; }
        public DateTime TimetoProcess { get; set; }
        /// <summary>PDFs of the job already delivered, so a retry sends only the rest.</summary>
        public HashSet<string> SentFiles { get; } = new HashSet<string>();

        /// <summary>
        /// Compares only the due times, so two jobs with equal times compare as 0 whatever their
        /// paths; a null other throws NullReferenceException.
        /// </summary>
        public int CompareTo(ItemFileJob other)
        {
            
            if (this.TimetoProcess < other.TimetoProcess)
                return -1;
            else if (this.TimetoProcess > other.TimetoProcess)
                return 1;
            return 0;
        }
    }
}
