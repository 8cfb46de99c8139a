// Stand-in for the engine's own managed types, only as far as InternalCalls uses them.
using System;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// The native object that this managed object stands for.
        /// </summary>
        public IntPtr m_CachedPtr;
    }

    /// <summary>
    /// A location fix, which native code fills through its address. Matches LocationInfo in
    /// stubs/engine.c field for field.
    /// </summary>
    public struct LocationInfo
    {
        public float latitude;
        public float longitude;
        public float altitude;
        public float horizontalAccuracy;
        public float verticalAccuracy;
        public double timestamp;
    }
}
