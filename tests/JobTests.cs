/*
 * Checks, one test for each group of jobs, what InternalCalls returns and what text the engine
 * logs as its last call. The tests reach the engine only through InternalCalls and read its log
 * through NativeEngine.LastCall. Each assertion reads the log right after the call it checks,
 * because each later call overwrites it. Exact strings are used where every argument is a number,
 * pointer or text. A Handle pattern is used where a managed object crosses as a handle, whose
 * value changes from run to run.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngineProxy;
using WinRTBridge;
using Xunit;

// The tests share one native engine and read its last call, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnityEngineProxy.Tests
{
    /// <summary>
    /// One test for each job: what the call gave back and what reached the engine.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Matches a non-zero decimal integer that may be negative. A handle is an address printed
        /// as a signed 64-bit number, so it can't be predicted, but it is never 0, since only null
        /// maps to 0.
        /// </summary>
        internal const string Handle = @"-?[1-9]\d*";

        /// <summary>
        /// Sets only the cached pointer, which is all a wrapper sends for an engine object; each
        /// test uses its own values so the log shows which argument went where.
        /// </summary>
        internal static UnityEngine.Object EngineObject(long pointer)
        {
            return new UnityEngine.Object { m_CachedPtr = (IntPtr)pointer };
        }

        [Fact]
        public void MessagesAndInvokesReachTheirTarget()
        {
            // The boxed 5 crosses as a handle, which is why this line matches a pattern rather
            // than an exact string.
            InternalCalls.GameObject_CUSTOM_SendMessage(EngineObject(0x10), "OnHit", 5, 1);
            Assert.Matches($@"^GameObject_CUSTOM_SendMessage\(0x10, ""OnHit"", {Handle}, 1\)$", NativeEngine.LastCall());
            InternalCalls.MonoBehaviour_CUSTOM_InvokeRepeating(EngineObject(0x11), "Tick", 1.5f, 0.25f);
            Assert.Equal("MonoBehaviour_CUSTOM_InvokeRepeating(0x11, \"Tick\", 1.5, 0.25)", NativeEngine.LastCall());
        }

        [Fact]
        public void SceneObjectsAreSearchedByTypeAndRotated()
        {
            var resultList = new List<object>();
            // typeof(string) crosses as its type id, and the four bools cross as 1, 0, 1, 0.
            object found = InternalCalls.GameObject_CUSTOM_GetComponentsInternal(EngineObject(0x20), typeof(string), true, false, true, false, resultList);
            Assert.Same(resultList, found);
            // Asking for the id after the call gives the same number the call sent, because a Type
            // keeps its id once given.
            Assert.Matches($@"^GameObject_CUSTOM_GetComponentsInternal\(0x20, {TypeInformation.GetTypeIdFromType(typeof(string))}, 1, 0, 1, 0, {Handle}\)$", NativeEngine.LastCall());
            InternalCalls.Transform_CUSTOM_INTERNAL_CALL_RotateAround(EngineObject(0x21), (IntPtr)0x22, 90);
            Assert.Equal("Transform_CUSTOM_INTERNAL_CALL_RotateAround(0x21, 0x22, 90)", NativeEngine.LastCall());
        }

        [Fact]
        public void CameraRendersToACubemap()
        {
            Assert.True(InternalCalls.Camera_CUSTOM_Internal_RenderToCubemapTexture(EngineObject(0x30), EngineObject(0x31), 63));
            Assert.Equal("Camera_CUSTOM_Internal_RenderToCubemapTexture(0x30, 0x31, 63)", NativeEngine.LastCall());
        }

        [Fact]
        public void DebugLogsAndDrawsLines()
        {
            InternalCalls.DebugLogHandler_CUSTOM_Internal_Log(2, "Boom", EngineObject(0x40));
            Assert.Matches($@"^DebugLogHandler_CUSTOM_Internal_Log\(2, ""Boom"", {Handle}\)$", NativeEngine.LastCall());
            // The pointers pass through unchanged, and true appears as 1.
            InternalCalls.Debug_CUSTOM_INTERNAL_CALL_DrawLine((IntPtr)0x41, (IntPtr)0x42, (IntPtr)0x43, 1.5f, true);
            Assert.Equal("Debug_CUSTOM_INTERNAL_CALL_DrawLine(0x41, 0x42, 0x43, 1.5, 1)", NativeEngine.LastCall());
        }

        [Fact]
        public void AnimationsPlayAndBlend()
        {
            Assert.True(InternalCalls.Animation_CUSTOM_Play(EngineObject(0x50), "Run", 4));
            Assert.Equal("Animation_CUSTOM_Play(0x50, \"Run\", 4)", NativeEngine.LastCall());
            InternalCalls.Animation_CUSTOM_Blend(EngineObject(0x51), "Walk", 0.75f, 0.25f);
            Assert.Equal("Animation_CUSTOM_Blend(0x51, \"Walk\", 0.75, 0.25)", NativeEngine.LastCall());
        }

        [Fact]
        public void PhysicsSweepsAndReadsJointTorque()
        {
            // A null array is the expected sweep result, and 0 the expected torque.
            Assert.Null(InternalCalls.Rigidbody_CUSTOM_INTERNAL_CALL_SweepTestAll(EngineObject(0x60), (IntPtr)0x61, 12.5f, 2));
            Assert.Equal("Rigidbody_CUSTOM_INTERNAL_CALL_SweepTestAll(0x60, 0x61, 12.5, 2)", NativeEngine.LastCall());
            Assert.Equal(0, InternalCalls.HingeJoint2D_CUSTOM_INTERNAL_CALL_GetMotorTorque(EngineObject(0x62), 0.02f));
            Assert.Equal("HingeJoint2D_CUSTOM_INTERNAL_CALL_GetMotorTorque(0x62, 0.02)", NativeEngine.LastCall());
        }

        [Fact]
        public void ComputeShadersAndBuffersReachTheEngine()
        {
            InternalCalls.ComputeShader_CUSTOM_SetTextureFromGlobal(EngineObject(0x70), 2, "_Result", "_GlobalTex");
            Assert.Equal("ComputeShader_CUSTOM_SetTextureFromGlobal(0x70, 2, \"_Result\", \"_GlobalTex\")", NativeEngine.LastCall());
            // Each object gets its own handle, so the two captured groups must differ, which shows
            // src and dst were not mixed up.
            InternalCalls.ComputeBuffer_CUSTOM_CopyCount(new object(), new object(), 16);
            var copy = Regex.Match(NativeEngine.LastCall(), $@"^ComputeBuffer_CUSTOM_CopyCount\(({Handle}), ({Handle}), 16\)$");
            Assert.True(copy.Success);
            Assert.NotEqual(copy.Groups[1].Value, copy.Groups[2].Value);
        }

        [Fact]
        public void AudioPlaysAClipAndFontsAreCreated()
        {
            InternalCalls.AudioSource_CUSTOM_PlayOneShot(EngineObject(0x80), EngineObject(0x81), 0.5f);
            Assert.Equal("AudioSource_CUSTOM_PlayOneShot(0x80, 0x81, 0.5)", NativeEngine.LastCall());
            // The whole string array crosses as one handle.
            InternalCalls.Font_CUSTOM_Internal_CreateDynamicFont(new object(), new[] { "Sans", "Serif" }, 14);
            Assert.Matches($@"^Font_CUSTOM_Internal_CreateDynamicFont\({Handle}, {Handle}, 14\)$", NativeEngine.LastCall());
        }

        [Fact]
        public void PlayerPrefsKeepAFloatAndRandomStaysInRange()
        {
            // TrySetFloat must come before GetFloat: 0.25 then comes back instead of the default
            // 1.
            Assert.True(InternalCalls.PlayerPrefs_CUSTOM_TrySetFloat("volume", 0.25f));
            Assert.Equal("PlayerPrefs_CUSTOM_TrySetFloat(\"volume\", 0.25)", NativeEngine.LastCall());
            Assert.Equal(0.25f, InternalCalls.PlayerPrefs_CUSTOM_GetFloat("volume", 1));
            // Logged with the bounds as passed, while the value stays below max.
            Assert.InRange(InternalCalls.Random_CUSTOM_RandomRangeInt(5, 8), 5, 7);
            Assert.Equal("Random_CUSTOM_RandomRangeInt(5, 8)", NativeEngine.LastCall());
        }

        [Fact]
        public void LocationStartsAndTilesUpdate()
        {
            InternalCalls.LocationService_CUSTOM_Start(new object(), 5, 10);
            Assert.Matches($@"^LocationService_CUSTOM_Start\({Handle}, 5, 10\)$", NativeEngine.LastCall());
            InternalCalls.Tile_CUSTOM_PeriodicUpdate("tile1", "http://localhost/tile.xml", 30);
            Assert.Equal("Tile_CUSTOM_PeriodicUpdate(\"tile1\", \"http://localhost/tile.xml\", 30)", NativeEngine.LastCall());
        }

        [Fact]
        public void HostTopologyIsInitialised()
        {
            InternalCalls.HostTopologyInternal_CUSTOM_InitWrapper(new object(), new object(), 8);
            Assert.Matches($@"^HostTopologyInternal_CUSTOM_InitWrapper\({Handle}, {Handle}, 8\)$", NativeEngine.LastCall());
        }

        [Fact]
        public void AndroidJniLooksUpIdsAndSetsFields()
        {
            // JNI pointers are logged in lowercase hex, so 0xA0 appears as 0xa0.
            Assert.Equal(IntPtr.Zero, InternalCalls.AndroidJNI_CUSTOM_GetStaticFieldID((IntPtr)0xA0, "MAX", "I"));
            Assert.Equal("AndroidJNI_CUSTOM_GetStaticFieldID(0xa0, \"MAX\", \"I\")", NativeEngine.LastCall());
            InternalCalls.AndroidJNI_CUSTOM_SetFloatField((IntPtr)0xA1, (IntPtr)0xA2, 2.5f);
            Assert.Equal("AndroidJNI_CUSTOM_SetFloatField(0xa1, 0xa2, 2.5)", NativeEngine.LastCall());
        }
    }
}
