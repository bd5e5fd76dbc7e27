/*
 * One folder of a back-up: the files of Path matching Include (with subfolders when Recursive) go
 * into the archive under the folder named Reference.
 */
using System.Collections.Generic;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects
{
    public class File
    {
        public string Path { get; set; }

        public List<string> Include { get; set; }

        public bool Recursive { get; set; }

        public string Reference { get; set; }
    }
}
