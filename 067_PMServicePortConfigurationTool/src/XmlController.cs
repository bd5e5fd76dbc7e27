/*
 * Rewrites values in a flat, attribute-based XML settings file. Read collects each element that
 * has attributes into nodeList, Change overwrites the "v" attribute of nodes whose "k" attribute
 * matches a supplied key, and Write regenerates the whole file from nodeList. The three steps
 * share nodeList and must run in that order, which Run enforces. Failures in them are rethrown as
 * ToolException with code FAILED_TO_CHANGE_VALUE.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace PMServicePortConfigurationTool
{
    class XmlController
    {
        /// <summary>
        /// Filled by Read and never cleared, so each Read on the same instance appends to the nodes
        /// collected earlier.
        /// </summary>
        private List<XmlNodeInformation> nodeList;

        public XmlController()
        {
            nodeList = new List<XmlNodeInformation>();
        }

        public void Run(ParameterInfo parameter)
        {
            // A null or empty setting map or an empty path returns without touching the file; each
            // case only logs.
            if (parameter.SettingInfo == null)
            {
                Logger.Info("SettingInfo is NULL");
                return;
            }

            if (String.IsNullOrEmpty(parameter.SettingFilePath))
            {
                Logger.Info("parameter.SettingFilePath is NULL");
                return;
            }

            if (0 >= parameter.SettingInfo.Count)
            {
                Logger.Info("SettingInfo is EMPTY");
                return;
            }

            Read(parameter.SettingFilePath);

            Change(parameter.SettingInfo);

            Write(parameter.SettingFilePath);
        }

        private void Change(Dictionary<string, string> settingInfo)
        {
            try
            {
                if (settingInfo == null || settingInfo.Count <= 0)
                {
                    Logger.Info("Change()  settingInfo is empty!");
                    return;
                }

                if (nodeList.Count <= 0)
                {
                    Logger.Info("Change()  nodeList is empty!");
                    return;
                }

                // Each key is compared case-sensitively against the "k" value of every node, so
                // several nodes sharing a key are all updated and unmatched keys are ignored. For
                // example {"Port":"8080"} turns k="Port" v="80" into v="8080". A node without "k"
                // makes the indexer throw.
                foreach (var key in settingInfo.Keys)
                {
                    foreach (var node in nodeList)
                    {
                        if (key.Equals(node.PropertyDic["k"]))
                        {
                            node.PropertyDic["v"] = settingInfo[key];
                            Logger.Info("Changed key = " + node.PropertyDic["k"] + " to value = " +
                                        node.PropertyDic["v"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ToolException(CommonDefine.FAILED_TO_CHANGE_VALUE,
                        "Failed to Change.\r\n- Details - " + ex.Message + " - " + ex.StackTrace);
            }
        }

        private void Write(string file)
        {
            var settings = new XmlWriterSettings
                           {
                               Indent = true,
                               IndentChars = ("  "),
                               NewLineChars = "\r\n"
                           };
            try
            {
                using (Stream stream = new MemoryStream())
                {
                    string xmlString;
                    // XmlWriterSettings leaves CloseOutput false by default, so disposing the
                    // writer keeps the MemoryStream open for the rewind and read below.
                    using (var writer = XmlWriter.Create(stream, settings))
                    {
                        // The root is always written as "Data", whatever the root read was called,
                        // with each node as a child in read order.
                        writer.WriteStartElement("Data");

                        foreach (var node in nodeList)
                        {
                            writer.WriteStartElement(node.NodeName);

                            foreach (var key in node.PropertyDic.Keys)
                            {
                                writer.WriteStartAttribute(key);
                                writer.WriteString(node.PropertyDic[key]);
                                writer.WriteEndAttribute();
                            }
                            writer.WriteEndElement();
                        }

                        writer.WriteEndElement();
                        writer.Flush();
                    }

                    stream.Position = 0;
                    var reader = new StreamReader(stream);
                    xmlString = reader.ReadToEnd();
                    // The writer emits an XML declaration followed by the "\r\n" NewLineChars, so
                    // cutting after the first line break drops the declaration line.
                    xmlString = xmlString.Substring(xmlString.IndexOf("\r\n") + 2);
                    // Passing false overwrites any existing file; WriteLine adds a trailing line
                    // break after the root end tag.
                    using (var outputWriter = new StreamWriter(file, false))
                    {
                        outputWriter.WriteLine(xmlString);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ToolException(CommonDefine.FAILED_TO_CHANGE_VALUE,
                        "Failed to Write.\r\n- Details - " + ex.Message + " - " + ex.StackTrace);
            }
        }



        private void Read(string file)
        {
            var streamReader = (XmlReader)null;
            // Document conformance requires a single root element, so a fragment fails to load and
            // ends up as a ToolException.
            var settings = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Document };
            try
            {
                streamReader = XmlReader.Create(file, settings);
                while (streamReader.Read())
                {
                    if (streamReader.NodeType == XmlNodeType.Element)
                    {
                        var nodeName = streamReader.LocalName;

                        if (streamReader.HasAttributes)
                        {
                            var xmlNodeInformation = new XmlNodeInformation();
                            xmlNodeInformation.NodeName = nodeName;
                            Logger.Info("Node Name = " + nodeName);

                            // Attributes are taken by position: the first two in document order
                            // become the node's entries and any others are dropped, so an element
                            // with attributes needs at least two or MoveToAttribute(1) throws.
                            streamReader.MoveToAttribute(0);
                            xmlNodeInformation.PropertyDic.Add(streamReader.Name, streamReader.Value);
                            Logger.Info("   Key = " + streamReader.Name + ", Value = " + streamReader.Value);

                            streamReader.MoveToAttribute(1);
                            xmlNodeInformation.PropertyDic.Add(streamReader.Name, streamReader.Value);
                            Logger.Info("   Key = " + streamReader.Name + ", Value = " + streamReader.Value);

                            nodeList.Add(xmlNodeInformation);
                        }
                        // Moves the reader from the attribute back to its element so the next Read
                        // continues from there.
                        streamReader.MoveToElement();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ToolException(CommonDefine.FAILED_TO_CHANGE_VALUE,
                        "Failed to Read.\r\n- Details - " + ex.Message + " - " + ex.StackTrace);
            }
            finally
            {
                // The null check covers XmlReader.Create failing, for example on a missing file.
                if (streamReader != null)
                {
                    streamReader.Close();
                }
            }
        }


    }
}
