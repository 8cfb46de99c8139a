// Stand-in for the managed/native bridge: gives managed objects ids that native code can hold.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WinRTBridge
{
    public static class GCHandledObjects
    {
        /// <summary>
        /// A handle that resolves back to obj until it is freed; 0 for null.
        /// </summary>
        public static long ObjectToGCHandle(object obj)
        {
            return obj == null ? 0 : GCHandle.ToIntPtr(GCHandle.Alloc(obj)).ToInt64();
        }

        /// <summary>
        /// An array gets its handle as any object does: it is not pinned, since a string array can't be.
        /// </summary>
        public static long ArrayToGCHandle(object array)
        {
            return ObjectToGCHandle(array);
        }

        public static object GCHandleToObject(long handle)
        {
            return handle == 0 ? null : GCHandle.FromIntPtr(new IntPtr(handle)).Target;
        }

        public static object GCHandleToPinnedArrayObject(long handle)
        {
            return GCHandleToObject(handle);
        }

        public static void FreeGCHandledObject(long handle)
        {
            if (handle != 0)
                GCHandle.FromIntPtr(new IntPtr(handle)).Free();
        }
    }

    public static class TypeInformation
    {
        private static readonly Dictionary<Type, int> typeIds = new Dictionary<Type, int>();

        /// <summary>
        /// One stable id for each Type, from 1.
        /// </summary>
        public static int GetTypeIdFromType(Type type)
        {
            lock (typeIds)
            {
                if (!typeIds.TryGetValue(type, out int id))
                    typeIds.Add(type, id = typeIds.Count + 1);
                return id;
            }
        }
    }
}
