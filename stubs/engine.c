/* Stand-in for the native engine, which this machine lacks: not the engine itself, only what lets
 * UnityEngineProxy.InternalCalls run. Each export records the call it received as one line,
 * Name(arg, ...), that LastCall returns, and answers plainly from what it received: it has no
 * scene, no JVM and no sensors. Built into libengine.so by stubs/UnityEngineProxy.Stubs.csproj. */
#include <inttypes.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define P "0x%lx"
#define H "%" PRId64
#define ADDR(pointer) (unsigned long)(uintptr_t)(pointer)
#define RECORD(format, ...) record("%s(" format ")", __func__, __VA_ARGS__)

/* Matches UnityEngine.LocationInfo in stubs/UnityEngine.cs field for field. */
typedef struct
{
    float latitude, longitude, altitude, horizontalAccuracy, verticalAccuracy;
    double timestamp;
} LocationInfo;

static char lastCall[2048];

static void record(const char *format, ...)
{
    va_list args;
    va_start(args, format);
    vsnprintf(lastCall, sizeof lastCall, format, args);
    va_end(args);
}

const char *LastCall(void)
{
    return lastCall;
}

/* A UTF-16 string as the record shows it: its UTF-8 text in double quotes, or null. Three buffers
 * in turn, so that the strings of one call stand side by side. */
static const char *str(const uint16_t *text)
{
    static char buffers[3][512];
    static int next;
    if (!text)
        return "null";
    char *start = buffers[next++ % 3], *end = start + sizeof buffers[0] - 6, *out = start;
    *out++ = '"';
    for (; *text && out < end; text++)
    {
        uint32_t c = *text;
        if (c >= 0xD800 && c < 0xDC00 && text[1] >= 0xDC00 && text[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++text - 0xDC00);
        int extra = c < 0x80 ? 0 : c < 0x800 ? 1 : c < 0x10000 ? 2 : 3;
        *out++ = extra ? (0xFF << (7 - extra) & 0xFF) | c >> 6 * extra : c;
        while (extra--)
            *out++ = 0x80 | (c >> 6 * extra & 0x3F);
    }
    *out++ = '"';
    *out = 0;
    return start;
}

static struct
{
    char key[512];
    float value;
} prefs[64];
static int prefCount;

/* The kept pref under key, added when add is set and there is room; NULL otherwise. */
static float *pref(const uint16_t *key, int add)
{
    const char *name = str(key);
    for (int i = 0; i < prefCount; i++)
        if (!strcmp(prefs[i].key, name))
            return &prefs[i].value;
    if (!add || prefCount == 64)
        return NULL;
    strcpy(prefs[prefCount].key, name);
    return &prefs[prefCount++].value;
}

static float desiredAccuracy;

int Camera_CUSTOM_Internal_RenderToCubemapTexture(void *self, void *cubemap, int faceMask)
{
    RECORD(P ", " P ", %d", ADDR(self), ADDR(cubemap), faceMask);
    return self && cubemap;
}

int NavMesh_CUSTOM_INTERNAL_CALL_FindClosestEdge(void *sourcePosition, void *hit, int areaMask)
{
    RECORD(P ", " P ", %d", ADDR(sourcePosition), ADDR(hit), areaMask);
    return 0;
}

int Animation_CUSTOM_Play(void *self, const uint16_t *animation, int mode)
{
    RECORD(P ", %s, %d", ADDR(self), str(animation), mode);
    return self && animation && *animation;
}

int64_t Camera_CUSTOM_INTERNAL_CALL_RaycastTry(void *self, void *ray, float distance, int layerMask, int queryTriggerInteraction)
{
    RECORD(P ", " P ", %g, %d, %d", ADDR(self), ADDR(ray), distance, layerMask, queryTriggerInteraction);
    return 0;
}

int64_t Physics_CUSTOM_INTERNAL_CALL_RaycastAll(void *origin, void *direction, float maxDistance, int layermask, int queryTriggerInteraction)
{
    RECORD(P ", " P ", %g, %d, %d", ADDR(origin), ADDR(direction), maxDistance, layermask, queryTriggerInteraction);
    return 0;
}

int64_t Animation_CUSTOM_CrossFadeQueued(void *self, const uint16_t *animation, float fadeLength, int queue, int mode)
{
    RECORD(P ", %s, %g, %d, %d", ADDR(self), str(animation), fadeLength, queue, mode);
    return 0;
}

int64_t Camera_CUSTOM_INTERNAL_CALL_RaycastTry2D(void *self, void *ray, float distance, int layerMask)
{
    RECORD(P ", " P ", %g, %d", ADDR(self), ADDR(ray), distance, layerMask);
    return 0;
}

int64_t Rigidbody_CUSTOM_INTERNAL_CALL_SweepTestAll(void *self, void *direction, float maxDistance, int queryTriggerInteraction)
{
    RECORD(P ", " P ", %g, %d", ADDR(self), ADDR(direction), maxDistance, queryTriggerInteraction);
    return 0;
}

void ComputeShader_CUSTOM_SetFloat(void *self, const uint16_t *name, float val)
{
    RECORD(P ", %s, %g", ADDR(self), str(name), val);
}

void MonoBehaviour_CUSTOM_Invoke(void *self, const uint16_t *methodName, float time)
{
    RECORD(P ", %s, %g", ADDR(self), str(methodName), time);
}

void Transform_CUSTOM_INTERNAL_CALL_RotateAroundInternal(void *self, void *axis, float angle)
{
    RECORD(P ", " P ", %g", ADDR(self), ADDR(axis), angle);
}

void Transform_CUSTOM_INTERNAL_CALL_RotateAround(void *self, void *axis, float angle)
{
    RECORD(P ", " P ", %g", ADDR(self), ADDR(axis), angle);
}

void Transform_CUSTOM_INTERNAL_CALL_RotateAroundLocal(void *self, void *axis, float angle)
{
    RECORD(P ", " P ", %g", ADDR(self), ADDR(axis), angle);
}

void AndroidJNI_CUSTOM_SetFloatField(void *obj, void *fieldID, float val)
{
    RECORD(P ", " P ", %g", ADDR(obj), ADDR(fieldID), val);
}

void AndroidJNI_CUSTOM_SetStaticFloatField(void *clazz, void *fieldID, float val)
{
    RECORD(P ", " P ", %g", ADDR(clazz), ADDR(fieldID), val);
}

void AudioSource_CUSTOM_PlayOneShot(void *self, void *clip, float volumeScale)
{
    RECORD(P ", " P ", %g", ADDR(self), ADDR(clip), volumeScale);
}

void AnimationClip_CUSTOM_SampleAnimation(void *self, void *go, float time)
{
    RECORD(P ", " P ", %g", ADDR(self), ADDR(go), time);
}

void Animator_CUSTOM_SetFloatString(void *self, const uint16_t *name, float paramValue)
{
    RECORD(P ", %s, %g", ADDR(self), str(name), paramValue);
}

void Tile_CUSTOM_PeriodicUpdate(const uint16_t *tileId, const uint16_t *uri, float interval)
{
    RECORD("%s, %s, %g", str(tileId), str(uri), interval);
}

void Tile_CUSTOM_PeriodicBadgeUpdate(const uint16_t *tileId, const uint16_t *uri, float interval)
{
    RECORD("%s, %s, %g", str(tileId), str(uri), interval);
}

void ComputeShader_CUSTOM_SetTexture(void *self, int kernelIndex, const uint16_t *name, void *texture)
{
    RECORD(P ", %d, %s, " P, ADDR(self), kernelIndex, str(name), ADDR(texture));
}

void ComputeShader_CUSTOM_SetTextureFromGlobal(void *self, int kernelIndex, const uint16_t *name, const uint16_t *globalTextureName)
{
    RECORD(P ", %d, %s, %s", ADDR(self), kernelIndex, str(name), str(globalTextureName));
}

void PolygonCollider2D_CUSTOM_INTERNAL_CALL_CreatePrimitive(void *self, int sides, void *scale, void *offset)
{
    RECORD(P ", %d, " P ", " P, ADDR(self), sides, ADDR(scale), ADDR(offset));
}

void Avatar_CUSTOM_INTERNAL_CALL_GetZYRoll(void *self, int humanId, void *uvw, void *paramValue)
{
    RECORD(P ", %d, " P ", " P, ADDR(self), humanId, ADDR(uvw), ADDR(paramValue));
}

void ComputeShader_CUSTOM_SetBuffer(void *self, int kernelIndex, const uint16_t *name, int64_t buffer)
{
    RECORD(P ", %d, %s, " H, ADDR(self), kernelIndex, str(name), buffer);
}

void ComputeShader_CUSTOM_Dispatch(void *self, int kernelIndex, int threadGroupsX, int threadGroupsY, int threadGroupsZ)
{
    RECORD(P ", %d, %d, %d, %d", ADDR(self), kernelIndex, threadGroupsX, threadGroupsY, threadGroupsZ);
}

void Display_CUSTOM_SetParamsImpl(void *nativeDisplay, int width, int height, int x, int y)
{
    RECORD(P ", %d, %d, %d, %d", ADDR(nativeDisplay), width, height, x, y);
}

void ComputeBuffer_CUSTOM_InitBuffer(int64_t buf, int count, int stride, int type)
{
    RECORD(H ", %d, %d, %d", buf, count, stride, type);
}

void ComputeBuffer_CUSTOM_InternalSetData(int64_t self, int64_t data, int elemSize)
{
    RECORD(H ", " H ", %d", self, data, elemSize);
}

void ComputeBuffer_CUSTOM_InternalGetData(int64_t self, int64_t data, int elemSize)
{
    RECORD(H ", " H ", %d", self, data, elemSize);
}

void ComputeBuffer_CUSTOM_CopyCount(int64_t src, int64_t dst, int dstOffset)
{
    RECORD(H ", " H ", %d", src, dst, dstOffset);
}

void Font_CUSTOM_Internal_CreateDynamicFont(int64_t _font, int64_t _names, int size)
{
    RECORD(H ", " H ", %d", _font, _names, size);
}

void HostTopologyInternal_CUSTOM_InitWrapper(int64_t self, int64_t config, int maxDefaultConnections)
{
    RECORD(H ", " H ", %d", self, config, maxDefaultConnections);
}

void DebugLogHandler_CUSTOM_Internal_Log(int level, const uint16_t *msg, int64_t obj)
{
    RECORD("%d, %s, " H, level, str(msg), obj);
}

void Debug_CUSTOM_INTERNAL_CALL_DrawLine(void *start, void *end, void *color, float duration, int depthTest)
{
    RECORD(P ", " P ", " P ", %g, %d", ADDR(start), ADDR(end), ADDR(color), duration, depthTest);
}

int Display_CUSTOM_RelativeMouseAtImpl(int x, int y, void *rx, void *ry)
{
    RECORD("%d, %d, " P ", " P, x, y, ADDR(rx), ADDR(ry));
    *(int *)rx = x;
    *(int *)ry = y;
    return 0;
}

void MonoBehaviour_CUSTOM_InvokeRepeating(void *self, const uint16_t *methodName, float time, float repeatRate)
{
    RECORD(P ", %s, %g, %g", ADDR(self), str(methodName), time, repeatRate);
}

void Animation_CUSTOM_Blend(void *self, const uint16_t *animation, float targetWeight, float fadeLength)
{
    RECORD(P ", %s, %g, %g", ADDR(self), str(animation), targetWeight, fadeLength);
}

int64_t MonoBehaviour_CUSTOM_StartCoroutine_Auto(void *self, int64_t routine)
{
    RECORD(P ", " H, ADDR(self), routine);
    return routine;
}

int64_t WebCamTexture_CUSTOM_GetPixels32(void *self, int64_t colors)
{
    RECORD(P ", " H, ADDR(self), colors);
    return colors;
}

int64_t AvatarBuilder_CUSTOM_BuildHumanAvatarWinRT(void *go, int64_t monoHumanDescriptionObject)
{
    RECORD(P ", " H, ADDR(go), monoHumanDescriptionObject);
    return monoHumanDescriptionObject;
}

int64_t MonoBehaviour_CUSTOM_StartCoroutine(void *self, const uint16_t *methodName, int64_t paramValue)
{
    RECORD(P ", %s, " H, ADDR(self), str(methodName), paramValue);
    return paramValue;
}

void LocationService_Get_Custom_PropLastData(LocationInfo *lastData, int64_t self)
{
    RECORD(P ", " H, ADDR(lastData), self);
    *lastData = (LocationInfo){ .horizontalAccuracy = desiredAccuracy, .verticalAccuracy = desiredAccuracy };
}

void LocationService_CUSTOM_Start(int64_t self, float desiredAccuracyInMeters, float updateDistanceInMeters)
{
    RECORD(H ", %g, %g", self, desiredAccuracyInMeters, updateDistanceInMeters);
    desiredAccuracy = desiredAccuracyInMeters;
}

double Compass_Get_Custom_PropTimestamp(int64_t self)
{
    RECORD(H, self);
    return 0;
}

double DirectorPlayer_CUSTOM_GetTime(int64_t self)
{
    RECORD(H, self);
    return 0;
}

double Playable_Get_Custom_PropTime(int64_t self)
{
    RECORD(H, self);
    return 0;
}

int64_t Object_CUSTOM_INTERNAL_CALL_Internal_InstantiateSingle(void *data, void *pos, void *rot)
{
    RECORD(P ", " P ", " P, ADDR(data), ADDR(pos), ADDR(rot));
    return 0;
}

void Component_CUSTOM_SendMessageUpwards(void *self, const uint16_t *methodName, int64_t paramValue, int options)
{
    RECORD(P ", %s, " H ", %d", ADDR(self), str(methodName), paramValue, options);
}

void Component_CUSTOM_SendMessage(void *self, const uint16_t *methodName, int64_t paramValue, int options)
{
    RECORD(P ", %s, " H ", %d", ADDR(self), str(methodName), paramValue, options);
}

void Component_CUSTOM_BroadcastMessage(void *self, const uint16_t *methodName, int64_t parameter, int options)
{
    RECORD(P ", %s, " H ", %d", ADDR(self), str(methodName), parameter, options);
}

void GameObject_CUSTOM_SendMessageUpwards(void *self, const uint16_t *methodName, int64_t paramValue, int options)
{
    RECORD(P ", %s, " H ", %d", ADDR(self), str(methodName), paramValue, options);
}

void GameObject_CUSTOM_SendMessage(void *self, const uint16_t *methodName, int64_t paramValue, int options)
{
    RECORD(P ", %s, " H ", %d", ADDR(self), str(methodName), paramValue, options);
}

void GameObject_CUSTOM_BroadcastMessage(void *self, const uint16_t *methodName, int64_t parameter, int options)
{
    RECORD(P ", %s, " H ", %d", ADDR(self), str(methodName), parameter, options);
}

int64_t Light_CUSTOM_GetLights(int type, int layer)
{
    RECORD("%d, %d", type, layer);
    return 0;
}

int64_t GameObject_CUSTOM_GetComponentInChildren(void *self, int type, int includeInactive)
{
    RECORD(P ", %d, %d", ADDR(self), type, includeInactive);
    return 0;
}

int64_t GameObject_CUSTOM_GetComponentsInternal(void *self, int type, int useSearchTypeAsArrayReturnType, int recursive, int includeInactive, int reverse, int64_t resultList)
{
    RECORD(P ", %d, %d, %d, %d, %d, " H, ADDR(self), type, useSearchTypeAsArrayReturnType, recursive, includeInactive, reverse, resultList);
    return resultList;
}

int Random_CUSTOM_RandomRangeInt(int min, int max)
{
    RECORD("%d, %d", min, max);
    return max > min ? min + (int)(rand() % ((int64_t)max - min)) : min;
}

int HumanTrait_CUSTOM_MuscleFromBone(int i, int dofIndex)
{
    RECORD("%d, %d", i, dofIndex);
    return -1;
}

int GUIUtility_CUSTOM_GetControlID(int hint, int focus)
{
    RECORD("%d, %d", hint, focus);
    static int lastId;
    return ++lastId;
}

int PlayerPrefs_CUSTOM_TrySetFloat(const uint16_t *key, float paramValue)
{
    RECORD("%s, %g", str(key), paramValue);
    float *value = pref(key, 1);
    if (!value)
        return 0;
    *value = paramValue;
    return 1;
}

float PlayerPrefs_CUSTOM_GetFloat(const uint16_t *key, float defaultValue)
{
    RECORD("%s, %g", str(key), defaultValue);
    float *value = pref(key, 0);
    return value ? *value : defaultValue;
}

float Joint2D_CUSTOM_INTERNAL_CALL_GetReactionTorque(void *self, float timeStep)
{
    RECORD(P ", %g", ADDR(self), timeStep);
    return 0;
}

float HingeJoint2D_CUSTOM_INTERNAL_CALL_GetMotorTorque(void *self, float timeStep)
{
    RECORD(P ", %g", ADDR(self), timeStep);
    return 0;
}

float SliderJoint2D_CUSTOM_INTERNAL_CALL_GetMotorForce(void *self, float timeStep)
{
    RECORD(P ", %g", ADDR(self), timeStep);
    return 0;
}

float WheelJoint2D_CUSTOM_INTERNAL_CALL_GetMotorTorque(void *self, float timeStep)
{
    RECORD(P ", %g", ADDR(self), timeStep);
    return 0;
}

uint16_t *PlayerPrefs_CUSTOM_GetString(const uint16_t *key, const uint16_t *defaultValue)
{
    RECORD("%s, %s", str(key), str(defaultValue));
    if (!defaultValue)
        return NULL;
    size_t size = sizeof *defaultValue;
    for (const uint16_t *c = defaultValue; *c; c++)
        size += sizeof *c;
    return memcpy(malloc(size), defaultValue, size); /* the marshaller frees it */
}

uint16_t *AndroidJNI_CUSTOM_GetStringField(void *obj, void *fieldID)
{
    RECORD(P ", " P, ADDR(obj), ADDR(fieldID));
    return NULL;
}

uint16_t *AndroidJNI_CUSTOM_GetStaticStringField(void *clazz, void *fieldID)
{
    RECORD(P ", " P, ADDR(clazz), ADDR(fieldID));
    return NULL;
}

void *AndroidJNI_CUSTOM_ToReflectedMethod(void *clazz, void *methodID, int isStatic)
{
    RECORD(P ", " P ", %d", ADDR(clazz), ADDR(methodID), isStatic);
    return NULL;
}

void *AndroidJNI_CUSTOM_ToReflectedField(void *clazz, void *fieldID, int isStatic)
{
    RECORD(P ", " P ", %d", ADDR(clazz), ADDR(fieldID), isStatic);
    return NULL;
}

void *AndroidJNI_CUSTOM_NewObject(void *clazz, void *methodID, int64_t args)
{
    RECORD(P ", " P ", " H, ADDR(clazz), ADDR(methodID), args);
    return NULL;
}

void *AndroidJNI_CUSTOM_CallObjectMethod(void *obj, void *methodID, int64_t args)
{
    RECORD(P ", " P ", " H, ADDR(obj), ADDR(methodID), args);
    return NULL;
}

void *AndroidJNI_CUSTOM_CallStaticObjectMethod(void *clazz, void *methodID, int64_t args)
{
    RECORD(P ", " P ", " H, ADDR(clazz), ADDR(methodID), args);
    return NULL;
}

void *AndroidJNI_CUSTOM_GetMethodID(void *clazz, const uint16_t *name, const uint16_t *sig)
{
    RECORD(P ", %s, %s", ADDR(clazz), str(name), str(sig));
    return NULL;
}

void *AndroidJNI_CUSTOM_GetFieldID(void *clazz, const uint16_t *name, const uint16_t *sig)
{
    RECORD(P ", %s, %s", ADDR(clazz), str(name), str(sig));
    return NULL;
}

void *AndroidJNI_CUSTOM_GetStaticMethodID(void *clazz, const uint16_t *name, const uint16_t *sig)
{
    RECORD(P ", %s, %s", ADDR(clazz), str(name), str(sig));
    return NULL;
}

void *AndroidJNI_CUSTOM_GetStaticFieldID(void *clazz, const uint16_t *name, const uint16_t *sig)
{
    RECORD(P ", %s, %s", ADDR(clazz), str(name), str(sig));
    return NULL;
}
