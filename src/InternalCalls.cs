/*
 * Forwards calls from managed engine code to native entry points in PInvokeCalls, converting each
 * managed argument into a form the native side can take. Engine objects are passed as their
 * m_CachedPtr, or IntPtr.Zero when null. Strings are pinned with fixed and passed as pointers to
 * their UTF-16 characters. Other managed objects are wrapped in a handle from GCHandledObjects
 * before the call and released after it, while arrays go through ArrayToGCHandle. Returned handles
 * become objects again through GCHandleToObject, or GCHandleToPinnedArrayObject for array results,
 * and no method keeps state between calls.
 */
using System;
using UnityEngine;
using WinRTBridge;

namespace UnityEngineProxy
{
    public static partial class InternalCalls
    {        
        /// <summary>
        /// The camera and the cubemap are each reduced to their cached native pointer. A null
        /// argument becomes IntPtr.Zero instead of throwing, but a non-null argument that is not a
        /// UnityEngine.Object fails the cast with InvalidCastException before any native code runs.
        /// The native boolean is returned unchanged.
        /// </summary>
        public static bool Camera_CUSTOM_Internal_RenderToCubemapTexture(object self, object cubemap, int faceMask)
        {
            return PInvokeCalls.Camera_CUSTOM_Internal_RenderToCubemapTexture(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, cubemap != null ? ((UnityEngine.Object)cubemap).m_CachedPtr : IntPtr.Zero, faceMask);
        }

        /// <summary>
        /// sourcePosition and hit are raw pointers the caller already owns, so nothing is pinned or
        /// converted here. Whatever the native side reads or writes through them lives in the
        /// caller's memory.
        /// </summary>
        public static bool NavMesh_CUSTOM_INTERNAL_CALL_FindClosestEdge(IntPtr sourcePosition, IntPtr hit, int areaMask)
        {
            return PInvokeCalls.NavMesh_CUSTOM_INTERNAL_CALL_FindClosestEdge(sourcePosition, hit, areaMask);
        }

        /// <summary>
        /// The fixed statement pins the animation name so the garbage collector cannot move it
        /// while native code holds the pointer. The pin lasts only for the single call inside the
        /// statement, and a null name arrives as a null pointer.
        /// </summary>
        public static unsafe bool Animation_CUSTOM_Play(object self, string animation, int mode)
        {
            fixed (char* animationPtr = animation)
                return PInvokeCalls.Animation_CUSTOM_Play(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)animationPtr, mode);
        }

        /// <summary>
        /// The native call returns a handle, not a managed reference, and GCHandleToObject maps it
        /// back to a managed object. ray is a caller-supplied pointer to the ray data and is passed
        /// through untouched.
        /// </summary>
        public static object Camera_CUSTOM_INTERNAL_CALL_RaycastTry(object self, IntPtr ray, float distance, int layerMask, int queryTriggerInteraction)
        {
            return WinRTBridge.GCHandledObjects.GCHandleToObject(PInvokeCalls.Camera_CUSTOM_INTERNAL_CALL_RaycastTry(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, ray, distance, layerMask, queryTriggerInteraction));
        }

        /// <summary>
        /// The native result is an array, so it is recovered with GCHandleToPinnedArrayObject
        /// rather than GCHandleToObject. Only value and pointer arguments go in, so nothing needs
        /// pinning or releasing here.
        /// </summary>
        public static object Physics_CUSTOM_INTERNAL_CALL_RaycastAll(IntPtr origin, IntPtr direction, float maxDistance, int layermask, int queryTriggerInteraction)
        {
            return WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(PInvokeCalls.Physics_CUSTOM_INTERNAL_CALL_RaycastAll(origin, direction, maxDistance, layermask, queryTriggerInteraction));
        }

        /// <summary>
        /// Uses the same string pinning as Animation_CUSTOM_Play, but the native call returns a
        /// handle. That handle is converted back to a managed object while the name is still
        /// pinned.
        /// </summary>
        public static unsafe object Animation_CUSTOM_CrossFadeQueued(object self, string animation, float fadeLength, int queue, int mode)
        {
            fixed (char* animationPtr = animation)
                return WinRTBridge.GCHandledObjects.GCHandleToObject(PInvokeCalls.Animation_CUSTOM_CrossFadeQueued(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)animationPtr, fadeLength, queue, mode));
        }
		
		/// <summary>
		/// This is the 2D form of the ray query above. It takes no trigger-interaction argument,
		/// and the returned handle is mapped back the same way.
		/// </summary>
		public static object Camera_CUSTOM_INTERNAL_CALL_RaycastTry2D(object self, IntPtr ray, float distance, int layerMask)
        {
            return WinRTBridge.GCHandledObjects.GCHandleToObject(PInvokeCalls.Camera_CUSTOM_INTERNAL_CALL_RaycastTry2D(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, ray, distance, layerMask));
        }
		
		/// <summary>
		/// As in the physics RaycastAll wrapper, the array result comes back through
		/// GCHandleToPinnedArrayObject. The rigidbody travels as its cached pointer and the
		/// direction as a caller-owned pointer.
		/// </summary>
		public static object Rigidbody_CUSTOM_INTERNAL_CALL_SweepTestAll(object self, IntPtr direction, float maxDistance, int queryTriggerInteraction)
        {
            return WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(PInvokeCalls.Rigidbody_CUSTOM_INTERNAL_CALL_SweepTestAll(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, direction, maxDistance, queryTriggerInteraction));
        }
		
		/// <summary>
		/// The name stays pinned only until the fixed statement ends, so the pointer is usable by
		/// native code only during this call. val is passed by value.
		/// </summary>
		public static unsafe void ComputeShader_CUSTOM_SetFloat(object self, string name, float val)
        {
            fixed (char* namePtr = name)
                PInvokeCalls.ComputeShader_CUSTOM_SetFloat(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)namePtr, val);
        }
		
		/// <summary>
		/// The method name is pinned for the call. The delay in seconds is forwarded unchanged,
		/// with no range or sign check here.
		/// </summary>
		public static unsafe void MonoBehaviour_CUSTOM_Invoke(object self, string methodName, float time)
        {
            fixed (char* methodNamePtr = methodName)
                PInvokeCalls.MonoBehaviour_CUSTOM_Invoke(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)methodNamePtr, time);
        }
		
		/// <summary>
		/// The three rotate wrappers share one shape: the transform's cached pointer, a
		/// caller-owned pointer to the axis and the angle by value. They differ only in which
		/// native entry point they reach.
		/// </summary>
		public static void Transform_CUSTOM_INTERNAL_CALL_RotateAroundInternal(object self, IntPtr axis, float angle)
        {
            PInvokeCalls.Transform_CUSTOM_INTERNAL_CALL_RotateAroundInternal(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, axis, angle);
        }
		
		public static void Transform_CUSTOM_INTERNAL_CALL_RotateAround(object self, IntPtr axis, float angle)
        {
            PInvokeCalls.Transform_CUSTOM_INTERNAL_CALL_RotateAround(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, axis, angle);
        }
		
		public static void Transform_CUSTOM_INTERNAL_CALL_RotateAroundLocal(object self, IntPtr axis, float angle)
        {
            PInvokeCalls.Transform_CUSTOM_INTERNAL_CALL_RotateAroundLocal(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, axis, angle);
        }
		
		/// <summary>
		/// JNI object and field identifiers are already native values, so they pass straight
		/// through with no conversion.
		/// </summary>
		public static void AndroidJNI_CUSTOM_SetFloatField(IntPtr obj, IntPtr fieldID, float val)
        {
            PInvokeCalls.AndroidJNI_CUSTOM_SetFloatField(obj, fieldID, val);
        }
		
		public static void AndroidJNI_CUSTOM_SetStaticFloatField(IntPtr clazz, IntPtr fieldID, float val)
        {
            PInvokeCalls.AndroidJNI_CUSTOM_SetStaticFloatField(clazz, fieldID, val);
        }
		
		/// <summary>
		/// Both the audio source and the clip become cached pointers, so a null clip reaches native
		/// code as IntPtr.Zero rather than raising an exception here.
		/// </summary>
		public static void AudioSource_CUSTOM_PlayOneShot(object self, object clip, float volumeScale)
        {
            PInvokeCalls.AudioSource_CUSTOM_PlayOneShot(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, clip != null ? ((UnityEngine.Object)clip).m_CachedPtr : IntPtr.Zero, volumeScale);
        }
		
		/// <summary>
		/// The clip and the target GameObject are each reduced to a cached pointer, and time is
		/// forwarded unchanged.
		/// </summary>
		public static void AnimationClip_CUSTOM_SampleAnimation(object self, object go, float time)
        {
            PInvokeCalls.AnimationClip_CUSTOM_SampleAnimation(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, go != null ? ((UnityEngine.Object)go).m_CachedPtr : IntPtr.Zero, time);
        }
		
		/// <summary>
		/// The parameter name is pinned for the duration of the call, and the float value is passed
		/// by value.
		/// </summary>
		public static unsafe void Animator_CUSTOM_SetFloatString(object self, string name, float paramValue)
        {
            fixed (char* namePtr = name)
                PInvokeCalls.Animator_CUSTOM_SetFloatString(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)namePtr, paramValue);
        }
		
		/// <summary>
		/// Two nested fixed statements keep both strings pinned at the same time, so both pointers
		/// are valid together while the native call runs. Either string may be null and then
		/// arrives as a null pointer.
		/// </summary>
		public static unsafe void Tile_CUSTOM_PeriodicUpdate(string tileId, string uri, float interval)
        {
            fixed (char* tileIdPtr = tileId)
                fixed (char* uriPtr = uri)
                    PInvokeCalls.Tile_CUSTOM_PeriodicUpdate((IntPtr)tileIdPtr, (IntPtr)uriPtr, interval);
        }
		
		public static unsafe void Tile_CUSTOM_PeriodicBadgeUpdate(string tileId, string uri, float interval)
        {
            fixed (char* tileIdPtr = tileId)
                fixed (char* uriPtr = uri)
                    PInvokeCalls.Tile_CUSTOM_PeriodicBadgeUpdate((IntPtr)tileIdPtr, (IntPtr)uriPtr, interval);
        }
		
		/// <summary>
		/// Combines both conversions in one fixed scope: the name is pinned while the shader and
		/// the texture are reduced to cached pointers. A null texture becomes IntPtr.Zero.
		/// </summary>
		public static unsafe void ComputeShader_CUSTOM_SetTexture(object self, int kernelIndex, string name, object texture)
        {
            fixed (char* namePtr = name)
                PInvokeCalls.ComputeShader_CUSTOM_SetTexture(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, kernelIndex, (IntPtr)namePtr, texture != null ? ((UnityEngine.Object)texture).m_CachedPtr : IntPtr.Zero);
        }
		
		/// <summary>
		/// The nested fixed statements pin the local name and the global texture name together, so
		/// native code can read both during the one call.
		/// </summary>
		public static unsafe void ComputeShader_CUSTOM_SetTextureFromGlobal(object self, int kernelIndex, string name, string globalTextureName)
        {
            fixed (char* namePtr = name)
                fixed (char* globalTextureNamePtr = globalTextureName)
                    PInvokeCalls.ComputeShader_CUSTOM_SetTextureFromGlobal(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, kernelIndex, (IntPtr)namePtr, (IntPtr)globalTextureNamePtr);
        }
		
		/// <summary>
		/// sides is passed by value with no check, and scale and offset are pointers into memory
		/// the caller provides.
		/// </summary>
		public static void PolygonCollider2D_CUSTOM_INTERNAL_CALL_CreatePrimitive(object self, int sides, IntPtr scale, IntPtr offset)
        {
            PInvokeCalls.PolygonCollider2D_CUSTOM_INTERNAL_CALL_CreatePrimitive(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, sides, scale, offset);
        }
		
		/// <summary>
		/// humanId goes by value, while uvw and paramValue are caller-owned pointers passed through
		/// unchanged.
		/// </summary>
		public static void Avatar_CUSTOM_INTERNAL_CALL_GetZYRoll(object self, int humanId, IntPtr uvw, IntPtr paramValue)
        {
            PInvokeCalls.Avatar_CUSTOM_INTERNAL_CALL_GetZYRoll(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, humanId, uvw, paramValue);
        }
		
		/// <summary>
		/// The buffer is not reduced to a cached pointer; it is wrapped in a handle instead. The
		/// handle is created inside the fixed scope, used for the call and freed right after it, so
		/// it is valid only while the native call runs.
		/// </summary>
		public static unsafe void ComputeShader_CUSTOM_SetBuffer(object self, int kernelIndex, string name, object buffer)
        {
            fixed (char* namePtr = name) {
                long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(buffer);
                PInvokeCalls.ComputeShader_CUSTOM_SetBuffer(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, kernelIndex, (IntPtr)namePtr, gchandle);
                WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            }
        }
		
		/// <summary>
		/// The kernel index and all three thread-group counts are forwarded as given; zero or
		/// negative counts are not checked here.
		/// </summary>
		public static void ComputeShader_CUSTOM_Dispatch(object self, int kernelIndex, int threadGroupsX, int threadGroupsY, int threadGroupsZ)
        {
            PInvokeCalls.ComputeShader_CUSTOM_Dispatch(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, kernelIndex, threadGroupsX, threadGroupsY, threadGroupsZ);
        }
		
		/// <summary>
		/// nativeDisplay is already a native pointer, and the size and position integers pass by
		/// value.
		/// </summary>
		public static void Display_CUSTOM_SetParamsImpl(IntPtr nativeDisplay, int width, int height, int x, int y)
        {
            PInvokeCalls.Display_CUSTOM_SetParamsImpl(nativeDisplay, width, height, x, y);
        }
		
		/// <summary>
		/// The buffer object travels as a handle created just before and freed just after the
		/// native call, so the handle exists only while the call runs.
		/// </summary>
		public static void ComputeBuffer_CUSTOM_InitBuffer(object buf, int count, int stride, int type)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(buf);
            PInvokeCalls.ComputeBuffer_CUSTOM_InitBuffer(gchandle, count, stride, type);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
        }
		
		/// <summary>
		/// self is wrapped in an ordinary handle, while data is converted inline with
		/// ArrayToGCHandle and handed straight to the native call. This method releases only the
		/// self handle.
		/// </summary>
		public static void ComputeBuffer_CUSTOM_InternalSetData(object self, object data, int elemSize)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(self);
            PInvokeCalls.ComputeBuffer_CUSTOM_InternalSetData(gchandle, WinRTBridge.GCHandledObjects.ArrayToGCHandle(data), elemSize);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
        }
		
		/// <summary>
		/// Marshals exactly like InternalSetData: self as a freed handle and data through
		/// ArrayToGCHandle, with elemSize telling native code the size of each element.
		/// </summary>
		public static void ComputeBuffer_CUSTOM_InternalGetData(object self, object data, int elemSize)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(self);
            PInvokeCalls.ComputeBuffer_CUSTOM_InternalGetData(gchandle, WinRTBridge.GCHandledObjects.ArrayToGCHandle(data), elemSize);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
        }
		
		/// <summary>
		/// Each buffer gets its own handle; both are released after the call, in the order they
		/// were created.
		/// </summary>
		public static void ComputeBuffer_CUSTOM_CopyCount(object src, object dst, int dstOffset)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(src);
            long gchandle2 = WinRTBridge.GCHandledObjects.ObjectToGCHandle(dst);
            PInvokeCalls.ComputeBuffer_CUSTOM_CopyCount(gchandle, gchandle2, dstOffset);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle2);
        }
		
		/// <summary>
		/// The font object goes as a handle that is freed afterwards, while the names array goes
		/// through ArrayToGCHandle.
		/// </summary>
		public static void Font_CUSTOM_Internal_CreateDynamicFont(object _font, object _names, int size)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_font);
            PInvokeCalls.Font_CUSTOM_Internal_CreateDynamicFont(gchandle, WinRTBridge.GCHandledObjects.ArrayToGCHandle(_names), size);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
        }
		
		/// <summary>
		/// Two handles are made for the call and both are freed once the native call returns.
		/// </summary>
		public static void HostTopologyInternal_CUSTOM_InitWrapper(object self, object config, int maxDefaultConnections)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(self);
            long gchandle2 = WinRTBridge.GCHandledObjects.ObjectToGCHandle(config);
            PInvokeCalls.HostTopologyInternal_CUSTOM_InitWrapper(gchandle, gchandle2, maxDefaultConnections);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle2);
        }
		
		/// <summary>
		/// The message is pinned while the context object travels as a handle. The handle is freed
		/// before the fixed scope closes, so both conversions end once the call returns.
		/// </summary>
		public static unsafe void DebugLogHandler_CUSTOM_Internal_Log(int level, string msg, object obj)
        {
            fixed (char* msgPtr = msg) {
                long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(obj);
                PInvokeCalls.DebugLogHandler_CUSTOM_Internal_Log(level, (IntPtr)msgPtr, gchandle);
                WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            }
        }
		
		/// <summary>
		/// Start, end and color arrive as pointers the caller supplies, while duration and
		/// depthTest pass by value.
		/// </summary>
		public static void Debug_CUSTOM_INTERNAL_CALL_DrawLine(IntPtr start, IntPtr end, IntPtr color, float duration, bool depthTest)
        {
            PInvokeCalls.Debug_CUSTOM_INTERNAL_CALL_DrawLine(start, end, color, duration, depthTest);
        }
		
		/// <summary>
		/// rx and ry are caller-owned pointers passed through, and the native int result is
		/// returned as is.
		/// </summary>
		public static int Display_CUSTOM_RelativeMouseAtImpl(int x, int y, IntPtr rx, IntPtr ry)
        {
            return PInvokeCalls.Display_CUSTOM_RelativeMouseAtImpl(x, y, rx, ry);
        }
		
		/// <summary>
		/// The method name is pinned, and the initial delay and the repeat interval are forwarded
		/// unchanged.
		/// </summary>
		public static unsafe void MonoBehaviour_CUSTOM_InvokeRepeating(object self, string methodName, float time, float repeatRate)
        {
            fixed (char* methodNamePtr = methodName)
                PInvokeCalls.MonoBehaviour_CUSTOM_InvokeRepeating(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)methodNamePtr, time, repeatRate);
        }
		
		/// <summary>
		/// The animation name is pinned, and the target weight and fade length pass by value.
		/// </summary>
		public static unsafe void Animation_CUSTOM_Blend(object self, string animation, float targetWeight, float fadeLength)
        {
            fixed (char* animationPtr = animation)
                PInvokeCalls.Animation_CUSTOM_Blend(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)animationPtr, targetWeight, fadeLength);
        }
		
		/// <summary>
		/// The routine is wrapped in a handle. The returned handle is converted to a managed object
		/// before the routine handle is freed, so the result is already in hand when the release
		/// happens.
		/// </summary>
		public static object MonoBehaviour_CUSTOM_StartCoroutine_Auto(object self, object routine)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(routine);
            object result = WinRTBridge.GCHandledObjects.GCHandleToObject(PInvokeCalls.MonoBehaviour_CUSTOM_StartCoroutine_Auto(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, gchandle));
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            return result;
        }
		
		/// <summary>
		/// colors goes in through ArrayToGCHandle, and the array result comes back through
		/// GCHandleToPinnedArrayObject.
		/// </summary>
		public static object WebCamTexture_CUSTOM_GetPixels32(object self, object colors)
        {
            return WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(PInvokeCalls.WebCamTexture_CUSTOM_GetPixels32(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, WinRTBridge.GCHandledObjects.ArrayToGCHandle(colors)));
        }
		
		/// <summary>
		/// go is reduced to its cached pointer, while the description object travels as a handle.
		/// That handle is freed only after the returned handle has been converted to the result.
		/// </summary>
		public static object AvatarBuilder_CUSTOM_BuildHumanAvatarWinRT(object go, object monoHumanDescriptionObject)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(monoHumanDescriptionObject);
            object result = WinRTBridge.GCHandledObjects.GCHandleToObject(PInvokeCalls.AvatarBuilder_CUSTOM_BuildHumanAvatarWinRT(go != null ? ((UnityEngine.Object)go).m_CachedPtr : IntPtr.Zero, gchandle));
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            return result;
        }
		
		/// <summary>
		/// The return happens inside the fixed block, after the parameter handle is freed. The pin
		/// on methodName ends when control leaves the block.
		/// </summary>
		public static unsafe object MonoBehaviour_CUSTOM_StartCoroutine(object self, string methodName, object paramValue)
        {
            fixed (char* methodNamePtr = methodName) {
                long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(paramValue);
                object result = WinRTBridge.GCHandledObjects.GCHandleToObject(PInvokeCalls.MonoBehaviour_CUSTOM_StartCoroutine(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)methodNamePtr, gchandle));
                WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
                return result;
            }
        }
		
		/// <summary>
		/// lastData is a struct local on the stack, so its address can be taken without pinning,
		/// and that address is handed to native code. The value returned is whatever the native
		/// call left there. Returning it as object boxes a copy.
		/// </summary>
		public static unsafe object LocationService_Get_Custom_PropLastData(object self)
        {
            UnityEngine.LocationInfo lastData;
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(self);
            PInvokeCalls.LocationService_Get_Custom_PropLastData((IntPtr)(&lastData), gchandle);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            return lastData;
        }
		
		/// <summary>
		/// self is wrapped for the call and freed afterwards, while accuracy and update distance
		/// are forwarded in meters unchanged.
		/// </summary>
		public static void LocationService_CUSTOM_Start(object self, float desiredAccuracyInMeters, float updateDistanceInMeters)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(self);
            PInvokeCalls.LocationService_CUSTOM_Start(gchandle, desiredAccuracyInMeters, updateDistanceInMeters);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
        }
		
		/// <summary>
		/// The double is stored in a local before the handle is freed, so the value survives the
		/// release and is then returned.
		/// </summary>
		public static double Compass_Get_Custom_PropTimestamp(object self)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(self);
            double result = PInvokeCalls.Compass_Get_Custom_PropTimestamp(gchandle);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            return result;
        }
		
		/// <summary>
		/// Follows the same pattern as the compass timestamp getter: wrap self, read the double,
		/// free the handle, then return the stored value.
		/// </summary>
		public static double DirectorPlayer_CUSTOM_GetTime(object self)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(self);
            double result = PInvokeCalls.DirectorPlayer_CUSTOM_GetTime(gchandle);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            return result;
        }
		
		/// <summary>
		/// Uses the same wrap, read, release and return order for the time value.
		/// </summary>
		public static double Playable_Get_Custom_PropTime(object self)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(self);
            double result = PInvokeCalls.Playable_Get_Custom_PropTime(gchandle);
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            return result;
        }
		
		/// <summary>
		/// The source object travels as its cached pointer, position and rotation as caller
		/// pointers, and the returned handle is mapped back to the created object.
		/// </summary>
		public static object Object_CUSTOM_INTERNAL_CALL_Internal_InstantiateSingle(object data, IntPtr pos, IntPtr rot)
        {
            return WinRTBridge.GCHandledObjects.GCHandleToObject(PInvokeCalls.Object_CUSTOM_INTERNAL_CALL_Internal_InstantiateSingle(data != null ? ((UnityEngine.Object)data).m_CachedPtr : IntPtr.Zero, pos, rot));
        }
		
		/// <summary>
		/// The six message methods on Component and GameObject share this pattern. They pin the
		/// method name, wrap the parameter in a handle, pass options by value and free the handle
		/// before leaving the fixed scope.
		/// </summary>
		public static unsafe void Component_CUSTOM_SendMessageUpwards(object self, string methodName, object paramValue, int options)
        {
            fixed (char* methodNamePtr = methodName) {
                long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(paramValue);
                PInvokeCalls.Component_CUSTOM_SendMessageUpwards(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)methodNamePtr, gchandle, options);
                WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            }
        }
		
		public static unsafe void Component_CUSTOM_SendMessage(object self, string methodName, object paramValue, int options)
        {
            fixed (char* methodNamePtr = methodName) {
                long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(paramValue);
                PInvokeCalls.Component_CUSTOM_SendMessage(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)methodNamePtr, gchandle, options);
                WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            }
        }
		
		public static unsafe void Component_CUSTOM_BroadcastMessage(object self, string methodName, object parameter, int options)
        {
            fixed (char* methodNamePtr = methodName) {
                long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(parameter);
                PInvokeCalls.Component_CUSTOM_BroadcastMessage(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)methodNamePtr, gchandle, options);
                WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            }
        }
		
		public static unsafe void GameObject_CUSTOM_SendMessageUpwards(object self, string methodName, object paramValue, int options)
        {
            fixed (char* methodNamePtr = methodName) {
                long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(paramValue);
                PInvokeCalls.GameObject_CUSTOM_SendMessageUpwards(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)methodNamePtr, gchandle, options);
                WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            }
        }
		
		public static unsafe void GameObject_CUSTOM_SendMessage(object self, string methodName, object paramValue, int options)
        {
            fixed (char* methodNamePtr = methodName) {
                long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(paramValue);
                PInvokeCalls.GameObject_CUSTOM_SendMessage(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)methodNamePtr, gchandle, options);
                WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            }
        }
		
		public static unsafe void GameObject_CUSTOM_BroadcastMessage(object self, string methodName, object parameter, int options)
        {
            fixed (char* methodNamePtr = methodName) {
                long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(parameter);
                PInvokeCalls.GameObject_CUSTOM_BroadcastMessage(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, (IntPtr)methodNamePtr, gchandle, options);
                WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            }
        }
		
		/// <summary>
		/// Only value arguments go in, and the array result comes back through
		/// GCHandleToPinnedArrayObject.
		/// </summary>
		public static object Light_CUSTOM_GetLights(int type, int layer)
        {
            return WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(PInvokeCalls.Light_CUSTOM_GetLights(type, layer));
        }
		
		/// <summary>
		/// The managed Type cannot cross to native code, so it is converted with GetTypeIdFromType
		/// and sent as a type id. The returned handle is mapped back to the found component.
		/// </summary>
		public static object GameObject_CUSTOM_GetComponentInChildren(object self, Type type, bool includeInactive)
        {
            return WinRTBridge.GCHandledObjects.GCHandleToObject(PInvokeCalls.GameObject_CUSTOM_GetComponentInChildren(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, WinRTBridge.TypeInformation.GetTypeIdFromType(type), includeInactive));
        }
		
		/// <summary>
		/// The type goes in as a type id and resultList as a handle. The array result is recovered
		/// before that handle is freed.
		/// </summary>
		public static object GameObject_CUSTOM_GetComponentsInternal(object self, Type type, bool useSearchTypeAsArrayReturnType, bool recursive, bool includeInactive, bool reverse, object resultList)
        {
            long gchandle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(resultList);
            object result = WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(PInvokeCalls.GameObject_CUSTOM_GetComponentsInternal(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, WinRTBridge.TypeInformation.GetTypeIdFromType(type), useSearchTypeAsArrayReturnType, recursive, includeInactive, reverse, gchandle));
            WinRTBridge.GCHandledObjects.FreeGCHandledObject(gchandle);
            return result;
        }
		
		/// <summary>
		/// min and max are forwarded unchanged; their order is not checked here.
		/// </summary>
		public static int Random_CUSTOM_RandomRangeInt(int min, int max)
        {
            return PInvokeCalls.Random_CUSTOM_RandomRangeInt(min, max);
        }
		
		public static int HumanTrait_CUSTOM_MuscleFromBone(int i, int dofIndex)
        {
            return PInvokeCalls.HumanTrait_CUSTOM_MuscleFromBone(i, dofIndex);
        }
		
		/// <summary>
		/// hint and focus pass by value, and the native control ID is returned as is.
		/// </summary>
		public static int GUIUtility_CUSTOM_GetControlID(int hint, int focus)
        {
            return PInvokeCalls.GUIUtility_CUSTOM_GetControlID(hint, focus);
        }
		
		/// <summary>
		/// The key is pinned for the call, and the native success flag is returned unchanged.
		/// </summary>
		public static unsafe bool PlayerPrefs_CUSTOM_TrySetFloat(string key, float paramValue)
        {
            fixed (char* keyPtr = key)
                return PInvokeCalls.PlayerPrefs_CUSTOM_TrySetFloat((IntPtr)keyPtr, paramValue);
        }
		
		/// <summary>
		/// The key is pinned, and defaultValue is handed to native code along with it rather than
		/// being applied here.
		/// </summary>
		public static unsafe float PlayerPrefs_CUSTOM_GetFloat(string key, float defaultValue)
        {
            fixed (char* keyPtr = key)
                return PInvokeCalls.PlayerPrefs_CUSTOM_GetFloat((IntPtr)keyPtr, defaultValue);
        }
		
		/// <summary>
		/// The four joint wrappers pass the joint's cached pointer and the time step, and return
		/// the native float unchanged.
		/// </summary>
		public static float Joint2D_CUSTOM_INTERNAL_CALL_GetReactionTorque(object self, float timeStep)
        {
            return PInvokeCalls.Joint2D_CUSTOM_INTERNAL_CALL_GetReactionTorque(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, timeStep);
        }
		
		public static float HingeJoint2D_CUSTOM_INTERNAL_CALL_GetMotorTorque(object self, float timeStep)
        {
            return PInvokeCalls.HingeJoint2D_CUSTOM_INTERNAL_CALL_GetMotorTorque(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, timeStep);
        }
		
		public static float SliderJoint2D_CUSTOM_INTERNAL_CALL_GetMotorForce(object self, float timeStep)
        {
            return PInvokeCalls.SliderJoint2D_CUSTOM_INTERNAL_CALL_GetMotorForce(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, timeStep);
        }
		
		public static float WheelJoint2D_CUSTOM_INTERNAL_CALL_GetMotorTorque(object self, float timeStep)
        {
            return PInvokeCalls.WheelJoint2D_CUSTOM_INTERNAL_CALL_GetMotorTorque(self != null ? ((UnityEngine.Object)self).m_CachedPtr : IntPtr.Zero, timeStep);
        }
		
		/// <summary>
		/// Both strings stay pinned together. A null string from native code is replaced with "",
		/// so callers never receive null from this method.
		/// </summary>
		public static unsafe object PlayerPrefs_CUSTOM_GetString(string key, string defaultValue)
        {
            fixed (char* keyPtr = key)
                fixed (char* defaultValuePtr = defaultValue)
                    return PInvokeCalls.PlayerPrefs_CUSTOM_GetString((IntPtr)keyPtr, (IntPtr)defaultValuePtr) ?? "";
        }
		
		/// <summary>
		/// A null result from the native call is replaced with "", so callers never receive null.
		/// </summary>
		public static object AndroidJNI_CUSTOM_GetStringField(IntPtr obj, IntPtr fieldID)
        {
            return PInvokeCalls.AndroidJNI_CUSTOM_GetStringField(obj, fieldID) ?? "";
        }
		
		public static object AndroidJNI_CUSTOM_GetStaticStringField(IntPtr clazz, IntPtr fieldID)
        {
            return PInvokeCalls.AndroidJNI_CUSTOM_GetStaticStringField(clazz, fieldID) ?? "";
        }
		
		/// <summary>
		/// The class and method identifiers are passed through, and the native result is returned
		/// as a raw pointer.
		/// </summary>
		public static IntPtr AndroidJNI_CUSTOM_ToReflectedMethod(IntPtr clazz, IntPtr methodID, bool isStatic)
        {
            return PInvokeCalls.AndroidJNI_CUSTOM_ToReflectedMethod(clazz, methodID, isStatic);
        }
		
		public static IntPtr AndroidJNI_CUSTOM_ToReflectedField(IntPtr clazz, IntPtr fieldID, bool isStatic)
        {
            return PInvokeCalls.AndroidJNI_CUSTOM_ToReflectedField(clazz, fieldID, isStatic);
        }
		
		/// <summary>
		/// The args array is converted inline with ArrayToGCHandle and passed with the class and
		/// constructor identifiers; the result is a raw pointer.
		/// </summary>
		public static IntPtr AndroidJNI_CUSTOM_NewObject(IntPtr clazz, IntPtr methodID, object args)
        {
            return PInvokeCalls.AndroidJNI_CUSTOM_NewObject(clazz, methodID, WinRTBridge.GCHandledObjects.ArrayToGCHandle(args));
        }
		
		public static IntPtr AndroidJNI_CUSTOM_CallObjectMethod(IntPtr obj, IntPtr methodID, object args)
        {
            return PInvokeCalls.AndroidJNI_CUSTOM_CallObjectMethod(obj, methodID, WinRTBridge.GCHandledObjects.ArrayToGCHandle(args));
        }
		
		public static IntPtr AndroidJNI_CUSTOM_CallStaticObjectMethod(IntPtr clazz, IntPtr methodID, object args)
        {
            return PInvokeCalls.AndroidJNI_CUSTOM_CallStaticObjectMethod(clazz, methodID, WinRTBridge.GCHandledObjects.ArrayToGCHandle(args));
        }
		
		/// <summary>
		/// The name and signature are pinned together by nested fixed statements, and the native
		/// identifier comes back as an IntPtr.
		/// </summary>
		public static unsafe IntPtr AndroidJNI_CUSTOM_GetMethodID(IntPtr clazz, string name, string sig)
        {
            fixed (char* namePtr = name)
                fixed (char* sigPtr = sig)
                    return PInvokeCalls.AndroidJNI_CUSTOM_GetMethodID(clazz, (IntPtr)namePtr, (IntPtr)sigPtr);
        }
		
		public static unsafe IntPtr AndroidJNI_CUSTOM_GetFieldID(IntPtr clazz, string name, string sig)
        {
            fixed (char* namePtr = name)
                fixed (char* sigPtr = sig)
                    return PInvokeCalls.AndroidJNI_CUSTOM_GetFieldID(clazz, (IntPtr)namePtr, (IntPtr)sigPtr);
        }
		
		public static unsafe IntPtr AndroidJNI_CUSTOM_GetStaticMethodID(IntPtr clazz, string name, string sig)
        {
            fixed (char* namePtr = name)
                fixed (char* sigPtr = sig)
                    return PInvokeCalls.AndroidJNI_CUSTOM_GetStaticMethodID(clazz, (IntPtr)namePtr, (IntPtr)sigPtr);
        }
		
		/// <summary>
		/// Pins the name and signature the same way as the three lookups above.
		/// </summary>
		public static unsafe IntPtr AndroidJNI_CUSTOM_GetStaticFieldID(IntPtr clazz, string name, string sig)
        {
            fixed (char* namePtr = name)
                fixed (char* sigPtr = sig)
                    return PInvokeCalls.AndroidJNI_CUSTOM_GetStaticFieldID(clazz, (IntPtr)namePtr, (IntPtr)sigPtr);
        }
    }
}
