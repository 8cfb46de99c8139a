/*
 * Tests the rules that every job relies on. An engine object crosses as its pointer at the moment
 * of the call. The wrong kind of argument throws before anything reaches the engine. Strings and
 * null cross faithfully, handles come back as the same objects, null strings come back empty, and
 * a location comes back filled in by the engine.
 */
using System;
using UnityEngineProxy;
using Xunit;
using static UnityEngineProxy.Tests.JobTests;

namespace UnityEngineProxy.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: how arguments cross to the engine and how results come back.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void EngineObjectsCrossAsTheirCachedPointerAtCallTime()
        {
            // Changing the pointer after creation shows the wrapper reads m_CachedPtr at call
            // time, and the null engine object appears as 0x0.
            var source = EngineObject(0x100);
            source.m_CachedPtr = (IntPtr)0x101;
            InternalCalls.AnimationClip_CUSTOM_SampleAnimation(source, null, 0.5f);
            Assert.Equal("AnimationClip_CUSTOM_SampleAnimation(0x101, 0x0, 0.5)", NativeEngine.LastCall());
        }

        [Fact]
        public void AnObjectThatIsNotAnEngineObjectThrowsBeforeReachingTheEngine()
        {
            // Makes a known last call first, so an unchanged log proves the throwing call never
            // reached the engine.
            InternalCalls.GUIUtility_CUSTOM_GetControlID(1, 2);
            string before = NativeEngine.LastCall();
            Assert.Throws<InvalidCastException>(() => InternalCalls.AudioSource_CUSTOM_PlayOneShot(EngineObject(0x102), "not an engine object", 1));
            Assert.Equal(before, NativeEngine.LastCall());
        }

        [Fact]
        public void StringsCrossAsTheirCharactersAndNullAsANullPointer()
        {
            // ß and ö must arrive as themselves, so the text keeps non-ASCII characters.
            Assert.Equal(IntPtr.Zero, InternalCalls.AndroidJNI_CUSTOM_GetMethodID((IntPtr)0x110, "größe", "()F"));
            Assert.Equal("AndroidJNI_CUSTOM_GetMethodID(0x110, \"größe\", \"()F\")", NativeEngine.LastCall());
            Assert.False(InternalCalls.Animation_CUSTOM_Play(EngineObject(0x111), null, 0));
            Assert.Equal("Animation_CUSTOM_Play(0x111, null, 0)", NativeEngine.LastCall());
        }

        [Fact]
        public void HandleResultsTurnBackIntoThePassedObject()
        {
            var routine = new object();
            // Each result must be the very object passed in, which shows a handle is turned back
            // into its target.
            Assert.Same(routine, InternalCalls.MonoBehaviour_CUSTOM_StartCoroutine_Auto(EngineObject(0x120), routine));
            var description = new object();
            Assert.Same(description, InternalCalls.AvatarBuilder_CUSTOM_BuildHumanAvatarWinRT(EngineObject(0x121), description));
            var colors = new int[4];
            Assert.Same(colors, InternalCalls.WebCamTexture_CUSTOM_GetPixels32(EngineObject(0x122), colors));
        }

        [Fact]
        public void StringResultsComeBackAndNullBecomesEmpty()
        {
            Assert.Equal("Ann", InternalCalls.PlayerPrefs_CUSTOM_GetString("name", "Ann"));
            // A null default is logged as null but comes back as an empty string.
            Assert.Equal("", InternalCalls.PlayerPrefs_CUSTOM_GetString("name", null));
            Assert.Equal("PlayerPrefs_CUSTOM_GetString(\"name\", null)", NativeEngine.LastCall());
            Assert.Equal("", InternalCalls.AndroidJNI_CUSTOM_GetStringField((IntPtr)0x130, (IntPtr)0x131));
            Assert.Equal("", InternalCalls.AndroidJNI_CUSTOM_GetStaticStringField((IntPtr)0x132, (IntPtr)0x133));
            Assert.Equal("AndroidJNI_CUSTOM_GetStaticStringField(0x132, 0x133)", NativeEngine.LastCall());
        }

        [Fact]
        public void LastDataIsTheLocationThatTheEngineFilled()
        {
            var service = new object();
            // 7.5 comes back as both accuracies, with timestamp 0, so the fix is the one the
            // engine filled from Start.
            InternalCalls.LocationService_CUSTOM_Start(service, 7.5f, 1);
            var fix = (UnityEngine.LocationInfo)InternalCalls.LocationService_Get_Custom_PropLastData(service);
            Assert.Equal(7.5f, fix.horizontalAccuracy);
            Assert.Equal(7.5f, fix.verticalAccuracy);
            Assert.Equal(0, fix.timestamp);
        }
    }
}
