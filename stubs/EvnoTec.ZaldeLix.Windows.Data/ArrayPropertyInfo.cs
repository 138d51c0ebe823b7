// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): associative arrays of the drawing and the array creation/edit state.
using System;
using System.Collections.Generic;
using EvnoTec.ZaldeLix.DatabaseServices;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class ArrayPropertyInfo
    {
        private static readonly Dictionary<ObjectId, string> mArrays = new Dictionary<ObjectId, string>();
        private static readonly HashSet<ObjectId> mEditWorkSet = new HashSet<ObjectId>();

        // Set by the host while an ARRAY command is creating an array.
        public static bool InArrayCreation { get; set; }

        // Records the block reference as an associative array of the given type ("Rectangular", "Path", "Polar").
        public static void SetAssociativeArray(ObjectId id, string arrayType, bool inEditWorkSet)
        {
            mArrays[id] = arrayType;
            if (inEditWorkSet)
                mEditWorkSet.Add(id);
            else
                mEditWorkSet.Remove(id);
        }

        public static bool isInArrayCreation()
        {
            return InArrayCreation;
        }

        public static bool IsAssociativeArray(string arrayType, ObjectId id)
        {
            string type;
            return mArrays.TryGetValue(id, out type) && string.Equals(type, arrayType, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsObjInArrayEditWorkSet(ObjectId id)
        {
            return mEditWorkSet.Contains(id);
        }
    }
}
