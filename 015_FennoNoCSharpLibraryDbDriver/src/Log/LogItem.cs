/*
 * Models one log record read from the database, with source-column attributes that tie several
 * properties to differently named result columns, and raises change notification for IsNew.
 * Setting DataType also reformats Data: when Data already holds a string and the type is JSON, the
 * text is parsed and rewritten indented, so Data must be assigned before DataType for that to
 * happen.
 */
using System;
using System.ComponentModel;
using FennoNo.CSharp.Library.DbDriver.Providers;
using Newtonsoft.Json;

namespace FennoNo.CSharp.Library.DbDriver.Log
{
    public class LogItem : INotifyPropertyChanged
    {
        public int ID { get; set; }
        [SourceColumn("RECORD_TYPE")]
        public RecordTypes RecordType { get; set; }
        [SourceColumn("CREATION_DATE")]
        public DateTime CreationDate { get; set; }
        [SourceColumn("SUBSYSTEM_ID")]
        public string Subsystem { get; set; }
        public string Context { get; set; }
        public string Text { get; set; }
        [SourceColumn("SRC_FILE")]
        public string SourceFile { get; set; }
        [SourceColumn("SRC_LINE")]
        public int SourceLine { get; set; }
        public object Data { get; set; }
        private DataTypes _dataType;
        public DataTypes DataType
        {
            get => _dataType;
            set
            {
                _dataType = value;

                // Only string data is reformatted; null or non-string Data is left as it is.
                if(!(Data is string data))
                    return;

                Enum.TryParse(_dataType.ToString(), out DataTypes dataTypeEnum);

                switch (dataTypeEnum)
                {
                    case DataTypes.StringArray:
                        throw new NotImplementedException();
                    case DataTypes.JSON:
                        // Any parse failure, such as plain text, leaves the original string in
                        // Data; valid JSON like {"a":1} becomes a multi-line indented object.
                        try
                        {
                            // Format JSON
                            dynamic obj = JsonConvert.DeserializeObject(data);
                            Data = JsonConvert.SerializeObject(obj, Formatting.Indented);
                        }
                        catch
                        {
                            // if is not JSON
                            Data = data;
                        }

                        break;
                }
            }
        }

        private int _isNew;
        public int IsNew
        {
            get => _isNew;
            set
            {
                _isNew = value;
                // Only IsNew notifies listeners; the other setters raise no PropertyChanged event.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsNew)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Declaration order differs from the numeric values, so ordering by the number puts Info
        /// lowest and Critical highest.
        /// </summary>
        public enum RecordTypes
        {
            Critical = 6,
            Error = 2,
            Warning = 1,
            Info = 0,
            Notice = 3,
            Debug = 4,
            Trace = 5
        }

        public enum DataTypes
        {
            Null = 0,
            String = 1,
            StringArray = 2,
            JSON = 3
        }
    }
}
