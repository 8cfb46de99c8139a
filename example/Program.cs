// Plays the engine's managed side in brief: one call of each job of InternalCalls, printing what
// the call gave back and what the native engine (its stand-in, stubs/engine.c) recorded.
using System;
using UnityEngineProxy;

// Each pointer is an arbitrary distinct value, so the printed engine log shows, for example,
// 0x1000 wherever gameObject crosses as its pointer.
var gameObject = new UnityEngine.Object { m_CachedPtr = (IntPtr)0x1000 };
var camera = new UnityEngine.Object { m_CachedPtr = (IntPtr)0x2000 };
var texture = new UnityEngine.Object { m_CachedPtr = (IntPtr)0x3000 };
// A plain object, not an engine object, so it crosses as a handle and can stand for the location
// service.
var service = new object();

// Show runs only after its call has finished, so LastCall reports that call. Void calls run first
// and then pass "nothing" as their result.
void Show(string call, object result)
{
    Console.WriteLine($"{call} gave {result ?? "null"}");
    Console.WriteLine($"    engine: {NativeEngine.LastCall()}");
}

Show("StartCoroutine", InternalCalls.MonoBehaviour_CUSTOM_StartCoroutine(gameObject, "Jump", "high"));
// Any Type works here, since the wrapper sends a type id, not the type.
Show("GetComponentInChildren", InternalCalls.GameObject_CUSTOM_GetComponentInChildren(gameObject, typeof(Console), true));
Show("RenderToCubemapTexture", InternalCalls.Camera_CUSTOM_Internal_RenderToCubemapTexture(camera, texture, 63));
// The log target crosses as a handle, so the engine line shows a handle rather than 0x1000.
InternalCalls.DebugLogHandler_CUSTOM_Internal_Log(1, "Hello from the example", gameObject);
Show("Internal_Log", "nothing");
Show("Animation Play", InternalCalls.Animation_CUSTOM_Play(gameObject, "Run", 0));
Show("GetReactionTorque", InternalCalls.Joint2D_CUSTOM_INTERNAL_CALL_GetReactionTorque(gameObject, 0.02f));
InternalCalls.ComputeShader_CUSTOM_SetFloat(camera, "_Exposure", 0.5f);
Show("ComputeShader SetFloat", "nothing");
Show("GetPixels32", InternalCalls.WebCamTexture_CUSTOM_GetPixels32(texture, new int[4]));
Show("PlayerPrefs TrySetFloat", InternalCalls.PlayerPrefs_CUSTOM_TrySetFloat("volume", 0.8f));
Show("PlayerPrefs GetFloat", InternalCalls.PlayerPrefs_CUSTOM_GetFloat("volume", 1));
// Start must run before LastData is read, with the same service object.
InternalCalls.LocationService_CUSTOM_Start(service, 5, 10);
Show("LocationService Start", "nothing");
// In the tests, the filled fix's accuracies equal the desired accuracy given to Start, so this
// should print 5.
Show("LocationService LastData, horizontal accuracy", ((UnityEngine.LocationInfo)InternalCalls.LocationService_Get_Custom_PropLastData(service)).horizontalAccuracy);
InternalCalls.HostTopologyInternal_CUSTOM_InitWrapper(new object(), new object(), 10);
Show("HostTopology InitWrapper", "nothing");
Show("AndroidJNI GetMethodID", InternalCalls.AndroidJNI_CUSTOM_GetMethodID((IntPtr)0x7000, "toString", "()Ljava/lang/String;"));
