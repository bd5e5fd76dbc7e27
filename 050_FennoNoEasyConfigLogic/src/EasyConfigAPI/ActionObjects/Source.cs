/*
 * Wraps a list of File objects, which stays null unless set.
 */
using System.Collections.Generic;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects
{
    public class Source
    {
        public List<File> Files { get; set; }
    }
}
