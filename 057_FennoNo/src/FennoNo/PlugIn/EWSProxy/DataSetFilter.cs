using System.ComponentModel;

namespace FennoNo.PlugIn.EWSProxy
{
    public class DataSetFilter
    {
        public enum SearchInField
        {
            /// <summary>
            /// Search in contact name
            /// </summary>
            Name = 0,
            /// <summary>
            /// Search in contact description
            /// </summary>
            Description = 1,
            /// <summary>
            /// Search in any contact property
            /// </summary>
            All = 2
        }

        public enum SearchMode
        {
            /// <summary>
            /// Contact should start with the entered string.
            /// </summary>
            StartsWith = 0,
            /// <summary>
            /// Contact should contain the entered string.
            /// </summary>
            Contains = 1,
            /// <summary>
            /// Contact should exactly match the entered string.
            /// </summary>
            Exact = 2
        }

        public IReadOnlyList<string> SearchQueries { get; }
        public SearchMode SearchMethod { get; }
        public SearchInField SearchField { get; }

        [DefaultValue(50)]
        public int Limit { get; }

        [DefaultValue(0)]
        public int Offset { get; }

        /// <summary>
        /// Initializes a new instance of <see cref="DataSetFilter"/>.
        /// </summary>
        public DataSetFilter(IReadOnlyList<string> searchQueries, SearchMode searchMethod, SearchInField searchField, int limit = 50, int offset = 0)
        {
            ArgumentOutOfRangeException.ThrowIfLessThanOrEqual(limit, 0);
            ArgumentOutOfRangeException.ThrowIfLessThan(offset, 0);

            SearchQueries = searchQueries;
            SearchMethod = searchMethod;
            SearchField = searchField;
            Limit = limit;
            Offset = offset;
        }
    }
}
