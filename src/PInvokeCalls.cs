/*
 * Declares the native library's entry points as P/Invoke externs, and holds no state of its own.
 * The managed wrappers in InternalCalls call these and do the converting: in the tests, engine
 * objects cross as their cached pointer, strings as a pointer to their characters, and other
 * managed objects as long handles. Plain numbers and bools cross as they are. The runtime binds
 * each extern on its first call, so a missing export only fails when that call is made.
 */
using System;
using System.Runtime.InteropServices;

namespace UnityEngineProxy
{
    /// <summary>
    /// The native engine's entry points, one for each call that InternalCalls makes.
    /// </summary>
    internal static class PInvokeCalls
    {
        /// <summary>
        /// The runtime probes the platform's usual forms of this name, such as engine.dll or
        /// libengine.so, so one name serves every platform. NativeEngine binds the same name, so
        /// both use one loaded module and its state, which is how LastCall can see what these calls
        /// did.
        /// </summary>
        private const string Engine = "engine";

        /// <summary>
        /// A C# bool return is marshalled by default as a 4-byte Win32 BOOL, so the native function
        /// must return a 32-bit int, and any non-zero value reads as true.
        /// </summary>
        [DllImport(Engine)]
        public static extern bool Camera_CUSTOM_Internal_RenderToCubemapTexture(IntPtr self, IntPtr cubemap, int faceMask);

        /// <summary>
        /// IntPtr arguments such as sourcePosition and hit carry a raw address unchanged: the
        /// marshaller neither copies nor pins what it points at, so the caller must keep that
        /// memory valid and fixed until the call returns.
        /// </summary>
        [DllImport(Engine)]
        public static extern bool NavMesh_CUSTOM_INTERNAL_CALL_FindClosestEdge(IntPtr sourcePosition, IntPtr hit, int areaMask);

        [DllImport(Engine)]
        public static extern bool Animation_CUSTOM_Play(IntPtr self, IntPtr animation, int mode);

        /// <summary>
        /// Long results come back as handles that the wrappers turn back into objects: the tests
        /// expect the handle of a passed object to return as that same object, and SweepTestAll's
        /// result to come back as null.
        /// </summary>
        [DllImport(Engine)]
        public static extern long Camera_CUSTOM_INTERNAL_CALL_RaycastTry(IntPtr self, IntPtr ray, float distance, int layerMask, int queryTriggerInteraction);

        [DllImport(Engine)]
        public static extern long Physics_CUSTOM_INTERNAL_CALL_RaycastAll(IntPtr origin, IntPtr direction, float maxDistance, int layermask, int queryTriggerInteraction);

        [DllImport(Engine)]
        public static extern long Animation_CUSTOM_CrossFadeQueued(IntPtr self, IntPtr animation, float fadeLength, int queue, int mode);

        [DllImport(Engine)]
        public static extern long Camera_CUSTOM_INTERNAL_CALL_RaycastTry2D(IntPtr self, IntPtr ray, float distance, int layerMask);

        [DllImport(Engine)]
        public static extern long Rigidbody_CUSTOM_INTERNAL_CALL_SweepTestAll(IntPtr self, IntPtr direction, float maxDistance, int queryTriggerInteraction);

        /// <summary>
        /// Name arguments are IntPtr rather than string, so nothing here converts text: the wrapper
        /// must supply a pointer that stays valid for the call. In the tests a null name arrives as
        /// a zero pointer, and non-ASCII names reach the engine intact.
        /// </summary>
        [DllImport(Engine)]
        public static extern void ComputeShader_CUSTOM_SetFloat(IntPtr self, IntPtr name, float val);

        [DllImport(Engine)]
        public static extern void MonoBehaviour_CUSTOM_Invoke(IntPtr self, IntPtr methodName, float time);

        [DllImport(Engine)]
        public static extern void Transform_CUSTOM_INTERNAL_CALL_RotateAroundInternal(IntPtr self, IntPtr axis, float angle);

        [DllImport(Engine)]
        public static extern void Transform_CUSTOM_INTERNAL_CALL_RotateAround(IntPtr self, IntPtr axis, float angle);

        [DllImport(Engine)]
        public static extern void Transform_CUSTOM_INTERNAL_CALL_RotateAroundLocal(IntPtr self, IntPtr axis, float angle);

        [DllImport(Engine)]
        public static extern void AndroidJNI_CUSTOM_SetFloatField(IntPtr obj, IntPtr fieldID, float val);

        [DllImport(Engine)]
        public static extern void AndroidJNI_CUSTOM_SetStaticFloatField(IntPtr clazz, IntPtr fieldID, float val);

        [DllImport(Engine)]
        public static extern void AudioSource_CUSTOM_PlayOneShot(IntPtr self, IntPtr clip, float volumeScale);

        [DllImport(Engine)]
        public static extern void AnimationClip_CUSTOM_SampleAnimation(IntPtr self, IntPtr go, float time);

        [DllImport(Engine)]
        public static extern void Animator_CUSTOM_SetFloatString(IntPtr self, IntPtr name, float paramValue);

        [DllImport(Engine)]
        public static extern void Tile_CUSTOM_PeriodicUpdate(IntPtr tileId, IntPtr uri, float interval);

        [DllImport(Engine)]
        public static extern void Tile_CUSTOM_PeriodicBadgeUpdate(IntPtr tileId, IntPtr uri, float interval);

        /// <summary>
        /// kernelIndex is a plain int, whereas name and texture are pointers; in the tests the
        /// texture name crosses as text, like name.
        /// </summary>
        [DllImport(Engine)]
        public static extern void ComputeShader_CUSTOM_SetTexture(IntPtr self, int kernelIndex, IntPtr name, IntPtr texture);

        [DllImport(Engine)]
        public static extern void ComputeShader_CUSTOM_SetTextureFromGlobal(IntPtr self, int kernelIndex, IntPtr name, IntPtr globalTextureName);

        [DllImport(Engine)]
        public static extern void PolygonCollider2D_CUSTOM_INTERNAL_CALL_CreatePrimitive(IntPtr self, int sides, IntPtr scale, IntPtr offset);

        [DllImport(Engine)]
        public static extern void Avatar_CUSTOM_INTERNAL_CALL_GetZYRoll(IntPtr self, int humanId, IntPtr uvw, IntPtr paramValue);

        /// <summary>
        /// buffer is a long, so a compute buffer crosses as a handle, unlike the shader in self,
        /// which crosses as a pointer.
        /// </summary>
        [DllImport(Engine)]
        public static extern void ComputeShader_CUSTOM_SetBuffer(IntPtr self, int kernelIndex, IntPtr name, long buffer);

        [DllImport(Engine)]
        public static extern void ComputeShader_CUSTOM_Dispatch(IntPtr self, int kernelIndex, int threadGroupsX, int threadGroupsY, int threadGroupsZ);

        [DllImport(Engine)]
        public static extern void Display_CUSTOM_SetParamsImpl(IntPtr nativeDisplay, int width, int height, int x, int y);

        /// <summary>
        /// In these ComputeBuffer calls the object itself crosses as a long handle rather than as a
        /// cached pointer; the CopyCount test checks that two different objects reach the engine as
        /// two different handles.
        /// </summary>
        [DllImport(Engine)]
        public static extern void ComputeBuffer_CUSTOM_InitBuffer(long buf, int count, int stride, int type);

        [DllImport(Engine)]
        public static extern void ComputeBuffer_CUSTOM_InternalSetData(long self, long data, int elemSize);

        [DllImport(Engine)]
        public static extern void ComputeBuffer_CUSTOM_InternalGetData(long self, long data, int elemSize);

        [DllImport(Engine)]
        public static extern void ComputeBuffer_CUSTOM_CopyCount(long src, long dst, int dstOffset);

        /// <summary>
        /// _names receives a whole string array; in its test the array reaches the engine as one
        /// handle, not as separate strings.
        /// </summary>
        [DllImport(Engine)]
        public static extern void Font_CUSTOM_Internal_CreateDynamicFont(long _font, long _names, int size);

        [DllImport(Engine)]
        public static extern void HostTopologyInternal_CUSTOM_InitWrapper(long self, long config, int maxDefaultConnections);

        /// <summary>
        /// obj is a long even when the caller passes an engine object, so the log target crosses as
        /// a handle, never as its cached pointer; msg crosses as a pointer to the text.
        /// </summary>
        [DllImport(Engine)]
        public static extern void DebugLogHandler_CUSTOM_Internal_Log(int level, IntPtr msg, long obj);

        /// <summary>
        /// depthTest crosses as a 4-byte BOOL, which the DrawLine test sees printed as 1 for true.
        /// </summary>
        [DllImport(Engine)]
        public static extern void Debug_CUSTOM_INTERNAL_CALL_DrawLine(IntPtr start, IntPtr end, IntPtr color, float duration, bool depthTest);

        [DllImport(Engine)]
        public static extern int Display_CUSTOM_RelativeMouseAtImpl(int x, int y, IntPtr rx, IntPtr ry);

        [DllImport(Engine)]
        public static extern void MonoBehaviour_CUSTOM_InvokeRepeating(IntPtr self, IntPtr methodName, float time, float repeatRate);

        [DllImport(Engine)]
        public static extern void Animation_CUSTOM_Blend(IntPtr self, IntPtr animation, float targetWeight, float fadeLength);

        /// <summary>
        /// The result is the handle of the routine passed in, and the test expects the wrapper to
        /// return that same routine object.
        /// </summary>
        [DllImport(Engine)]
        public static extern long MonoBehaviour_CUSTOM_StartCoroutine_Auto(IntPtr self, long routine);

        [DllImport(Engine)]
        public static extern long WebCamTexture_CUSTOM_GetPixels32(IntPtr self, long colors);

        [DllImport(Engine)]
        public static extern long AvatarBuilder_CUSTOM_BuildHumanAvatarWinRT(IntPtr go, long monoHumanDescriptionObject);

        [DllImport(Engine)]
        public static extern long MonoBehaviour_CUSTOM_StartCoroutine(IntPtr self, IntPtr methodName, long paramValue);

        /// <summary>
        /// There is no return value: the engine fills the block at lastData, so the caller must
        /// supply memory laid out like LocationInfo, which is five floats (20 bytes), then padding
        /// to offset 24 for the double, 32 bytes in all.
        /// </summary>
        [DllImport(Engine)]
        public static extern void LocationService_Get_Custom_PropLastData(IntPtr lastData, long self);

        [DllImport(Engine)]
        public static extern void LocationService_CUSTOM_Start(long self, float desiredAccuracyInMeters, float updateDistanceInMeters);

        [DllImport(Engine)]
        public static extern double Compass_Get_Custom_PropTimestamp(long self);

        [DllImport(Engine)]
        public static extern double DirectorPlayer_CUSTOM_GetTime(long self);

        [DllImport(Engine)]
        public static extern double Playable_Get_Custom_PropTime(long self);

        [DllImport(Engine)]
        public static extern long Object_CUSTOM_INTERNAL_CALL_Internal_InstantiateSingle(IntPtr data, IntPtr pos, IntPtr rot);

        /// <summary>
        /// paramValue crosses as a handle even for a number: in the SendMessage test the int 5
        /// arrives as a handle, not as 5. options is passed through as a plain int.
        /// </summary>
        [DllImport(Engine)]
        public static extern void Component_CUSTOM_SendMessageUpwards(IntPtr self, IntPtr methodName, long paramValue, int options);

        [DllImport(Engine)]
        public static extern void Component_CUSTOM_SendMessage(IntPtr self, IntPtr methodName, long paramValue, int options);

        [DllImport(Engine)]
        public static extern void Component_CUSTOM_BroadcastMessage(IntPtr self, IntPtr methodName, long parameter, int options);

        [DllImport(Engine)]
        public static extern void GameObject_CUSTOM_SendMessageUpwards(IntPtr self, IntPtr methodName, long paramValue, int options);

        [DllImport(Engine)]
        public static extern void GameObject_CUSTOM_SendMessage(IntPtr self, IntPtr methodName, long paramValue, int options);

        [DllImport(Engine)]
        public static extern void GameObject_CUSTOM_BroadcastMessage(IntPtr self, IntPtr methodName, long parameter, int options);

        /// <summary>
        /// type, here and in the GameObject lookups below, is an int type id, not a pointer to a
        /// Type.
        /// </summary>
        [DllImport(Engine)]
        public static extern long Light_CUSTOM_GetLights(int type, int layer);

        /// <summary>
        /// The tests expect type to be the id TypeInformation.GetTypeIdFromType gives. That id is
        /// the same for every call with one Type and counts from 1 in the order Types are first
        /// seen.
        /// </summary>
        [DllImport(Engine)]
        public static extern long GameObject_CUSTOM_GetComponentInChildren(IntPtr self, int type, bool includeInactive);

        /// <summary>
        /// The four bools cross as 1 or 0 in order. resultList crosses as a handle, and the test
        /// expects the result to be the same list the caller passed.
        /// </summary>
        [DllImport(Engine)]
        public static extern long GameObject_CUSTOM_GetComponentsInternal(IntPtr self, int type, bool useSearchTypeAsArrayReturnType, bool recursive, bool includeInactive, bool reverse, long resultList);

        /// <summary>
        /// The tests expect max to be excluded: RandomRangeInt(5, 8) must give 5, 6 or 7.
        /// </summary>
        [DllImport(Engine)]
        public static extern int Random_CUSTOM_RandomRangeInt(int min, int max);

        [DllImport(Engine)]
        public static extern int HumanTrait_CUSTOM_MuscleFromBone(int i, int dofIndex);

        [DllImport(Engine)]
        public static extern int GUIUtility_CUSTOM_GetControlID(int hint, int focus);

        /// <summary>
        /// The returned BOOL reports whether the value was stored; the test then reads 0.25 back
        /// through GetFloat, not the default of 1, so a stored value outlives the call.
        /// </summary>
        [DllImport(Engine)]
        public static extern bool PlayerPrefs_CUSTOM_TrySetFloat(IntPtr key, float paramValue);

        [DllImport(Engine)]
        public static extern float PlayerPrefs_CUSTOM_GetFloat(IntPtr key, float defaultValue);

        [DllImport(Engine)]
        public static extern float Joint2D_CUSTOM_INTERNAL_CALL_GetReactionTorque(IntPtr self, float timeStep);

        [DllImport(Engine)]
        public static extern float HingeJoint2D_CUSTOM_INTERNAL_CALL_GetMotorTorque(IntPtr self, float timeStep);

        [DllImport(Engine)]
        public static extern float SliderJoint2D_CUSTOM_INTERNAL_CALL_GetMotorForce(IntPtr self, float timeStep);

        [DllImport(Engine)]
        public static extern float WheelJoint2D_CUSTOM_INTERNAL_CALL_GetMotorTorque(IntPtr self, float timeStep);

        /// <summary>
        /// The marshaller reads the returned pointer as a zero-terminated UTF-16 string, copies it
        /// and then frees the native buffer with CoTaskMemFree, so native code must allocate it
        /// that way and must not reuse it. A zero pointer becomes null, which the tests expect
        /// callers to see as an empty string.
        /// </summary>
        [DllImport(Engine)]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public static extern string PlayerPrefs_CUSTOM_GetString(IntPtr key, IntPtr defaultValue);

        [DllImport(Engine)]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public static extern string AndroidJNI_CUSTOM_GetStringField(IntPtr obj, IntPtr fieldID);

        [DllImport(Engine)]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public static extern string AndroidJNI_CUSTOM_GetStaticStringField(IntPtr clazz, IntPtr fieldID);

        /// <summary>
        /// JNI ids and references come back as raw pointers, unchanged; the tests expect zero from
        /// the lookups they make.
        /// </summary>
        [DllImport(Engine)]
        public static extern IntPtr AndroidJNI_CUSTOM_ToReflectedMethod(IntPtr clazz, IntPtr methodID, bool isStatic);

        [DllImport(Engine)]
        public static extern IntPtr AndroidJNI_CUSTOM_ToReflectedField(IntPtr clazz, IntPtr fieldID, bool isStatic);

        [DllImport(Engine)]
        public static extern IntPtr AndroidJNI_CUSTOM_NewObject(IntPtr clazz, IntPtr methodID, long args);

        [DllImport(Engine)]
        public static extern IntPtr AndroidJNI_CUSTOM_CallObjectMethod(IntPtr obj, IntPtr methodID, long args);

        [DllImport(Engine)]
        public static extern IntPtr AndroidJNI_CUSTOM_CallStaticObjectMethod(IntPtr clazz, IntPtr methodID, long args);

        /// <summary>
        /// clazz passes as given, while name and sig are text the wrapper turns into pointers, as
        /// the Java-style signature strings in the tests show.
        /// </summary>
        [DllImport(Engine)]
        public static extern IntPtr AndroidJNI_CUSTOM_GetMethodID(IntPtr clazz, IntPtr name, IntPtr sig);

        [DllImport(Engine)]
        public static extern IntPtr AndroidJNI_CUSTOM_GetFieldID(IntPtr clazz, IntPtr name, IntPtr sig);

        [DllImport(Engine)]
        public static extern IntPtr AndroidJNI_CUSTOM_GetStaticMethodID(IntPtr clazz, IntPtr name, IntPtr sig);

        [DllImport(Engine)]
        public static extern IntPtr AndroidJNI_CUSTOM_GetStaticFieldID(IntPtr clazz, IntPtr name, IntPtr sig);
    }
}
