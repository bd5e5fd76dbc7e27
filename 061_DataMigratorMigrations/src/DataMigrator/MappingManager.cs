// How ids of the old master database are written into the new one: built-in users/groups/objects have other ids
// there, some old ids are not migrated at all, and migrations add the ids they re-assign.
using System.Collections.Generic;

namespace DataMigrator
{
    public class MappingManager
    {
        private readonly Dictionary<int, int> _builtInIds;
        private readonly HashSet<int> _excludedIds;
        private readonly Dictionary<int, int> _objectIds = new Dictionary<int, int>();

        /// <param name="builtInIds">old id of a built-in user, group or object -> its id in the new database</param>
        /// <param name="excludedIds">old ids whose rows are not migrated</param>
        public MappingManager(IDictionary<int, int> builtInIds, IEnumerable<int> excludedIds)
        {
            _builtInIds = new Dictionary<int, int>(builtInIds);
            _excludedIds = new HashSet<int>(excludedIds);
        }

        /// <summary>The new id of a built-in old id; any other value as it is.</summary>
        public object TransformBuiltInId(object id)
        {
            return TryToTransformBuiltInId(id, out int newId) ? newId : id;
        }

        public bool TryToTransformBuiltInId(object id, out int newId)
        {
            newId = 0;
            return id is int oldId && _builtInIds.TryGetValue(oldId, out newId);
        }

        public bool IsExcludedValue(object id)
        {
            return id is int oldId && _excludedIds.Contains(oldId);
        }

        /// <summary>The id a migration re-assigned to an old object id, else as TransformBuiltInId.</summary>
        public object TryToMapToNewObjectId(object id)
        {
            return id is int oldId && _objectIds.TryGetValue(oldId, out int newId) ? newId : TransformBuiltInId(id);
        }

        public void AddNewMappedObjectIds(Dictionary<int, int> mappedObjectIds)
        {
            foreach (var pair in mappedObjectIds)
            {
                _objectIds[pair.Key] = pair.Value;
            }
        }
    }
}
