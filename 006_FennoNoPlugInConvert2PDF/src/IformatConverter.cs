/*
 * Contract for converters that list their supported conversions and convert one file path into
 * another.
 */
using System.Collections.Generic;
using FennoNo.PlugIn.Common;

namespace FennoNo.PlugIn.Convert2PDF
{
    public interface IformatConverter
    {
        List<JDataNode> GetConversions();
        bool Convert(string srcFormat, string srcFullPath, string dstFullPath);
    }
}
