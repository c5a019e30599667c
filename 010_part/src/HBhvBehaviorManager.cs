/*
 * Exposes a native behavior manager to C# by holding a handle to the native object and forwarding
 * each call, with that handle as the first argument, to a matching HCSMVOPINVOKE entry point. The
 * instance methods cover ticks and timing, scheduling and playback, finding and adding animations,
 * target objects and sensors, keyframe creation, and XML or file I/O. The static members work from
 * a model or an XML tag instead of an instance. Objects returned from native calls are wrapped
 * fresh on each call without ownership. Several keyframe methods rethrow errors that the native
 * layer marks as pending.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from HTClient, so an instance can be handed wherever that client type is expected, and
/// the base keeps its own handle to the same native object.
/// </summary>
public class HBhvBehaviorManager : HTClient {
  /// <summary>
  /// Native pointer for this manager; Dispose sets it to IntPtr.Zero, and every forwarding method
  /// passes it unchanged, even after disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by HBhvBehaviorManagerUpcast, while this class keeps
  /// the raw pointer; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HBhvBehaviorManager(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvBehaviorManagerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle
  /// rather than a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(HBhvBehaviorManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an owning wrapper that is never disposed still
  /// frees its native object when collected.
  /// </summary>
  ~HBhvBehaviorManager() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so that concurrent Dispose calls cannot both reach the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // A second Dispose finds a zero handle and skips deletion, but still calls base.Dispose
      // again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before deletion, so the native delete is attempted at most
        // once for this wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvBehaviorManager(swigCPtr);
        }
        // The handle is reset even when the wrapper does not own the native object, which detaches
        // it from that object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed, the finalizer is no longer needed; this also covers the case where Dispose
      // runs from the finalizer itself.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each public constructor builds a new native manager from the model and passes true, so this
  /// wrapper owns it and Dispose deletes it.
  /// </summary>
  public HBhvBehaviorManager(HBaseModel model, int tps, int delay, string name, string version, string vendor) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_0(HBaseModel.getCPtr(model), tps, delay, name, version, vendor), true) {
  }

  /// <summary>
  /// Each shorter constructor overload calls its own native entry point, so any values used for the
  /// omitted arguments come from the native side, not from this class.
  /// </summary>
  public HBhvBehaviorManager(HBaseModel model, int tps, int delay, string name, string version) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_1(HBaseModel.getCPtr(model), tps, delay, name, version), true) {
  }

  public HBhvBehaviorManager(HBaseModel model, int tps, int delay, string name) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_2(HBaseModel.getCPtr(model), tps, delay, name), true) {
  }

  public HBhvBehaviorManager(HBaseModel model, int tps, int delay) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_3(HBaseModel.getCPtr(model), tps, delay), true) {
  }

  public HBhvBehaviorManager(HBaseModel model, int tps) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_4(HBaseModel.getCPtr(model), tps), true) {
  }

  public HBhvBehaviorManager(HBaseModel model) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_5(HBaseModel.getCPtr(model)), true) {
  }

  /// <summary>
  /// Changes the tick rate used by the native manager; GetTicksPerSecond reads the same value back.
  /// </summary>
  public void SetTicksPerSecond(int tps) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetTicksPerSecond(swigCPtr, tps);
  }

  public int GetTicksPerSecond() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetTicksPerSecond(swigCPtr);
  }

  /// <summary>
  /// The XML generator is passed by handle, so the native side writes into the generator object the
  /// caller supplied.
  /// </summary>
  public void Serialize(SWIGTYPE_p_HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvBehaviorManager_Serialize(swigCPtr, SWIGTYPE_p_HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  /// <summary>
  /// Hands one animation to the native scheduler together with the current time;
  /// RemoveScheduledAnimation is its counterpart.
  /// </summary>
  public void ScheduleAnimation(HBhvAnimation animation, float currenttime) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ScheduleAnimation(swigCPtr, HBhvAnimation.getCPtr(animation), currenttime);
  }

  /// <summary>
  /// A zero pointer from native code becomes null; otherwise the result is wrapped with ownership
  /// false, so disposing the returned wrapper never deletes the animation.
  /// </summary>
  public HBhvAnimation AddAnimation(string name, string target, SWIGTYPE_p_HBhvTimeline timeline, SWIGTYPE_p_HBhvInterpolator interpolator) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_AddAnimation__SWIG_0(swigCPtr, name, target, SWIGTYPE_p_HBhvTimeline.getCPtr(timeline), SWIGTYPE_p_HBhvInterpolator.getCPtr(interpolator));
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Adds an animation the caller already holds, passing its handle rather than building a new one.
  /// </summary>
  public void AddAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAnimation__SWIG_1(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  /// <summary>
  /// Overrides the HTClient tick hook, so a caller that holds this object as HTClient reaches this
  /// native tick method through the override.
  /// </summary>
  public override bool Tick(float request_time, float actual_time) {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_Tick(swigCPtr, request_time, actual_time);
    return ret;
  }

  /// <summary>
  /// Returns the native list behind an opaque, non-owning wrapper; null when the native side
  /// returns zero.
  /// </summary>
  public SWIGTYPE_p_vlist_s GetAnimationList() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_GetAnimationList(swigCPtr);
    SWIGTYPE_p_vlist_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vlist_s(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native result as an int with no conversion here.
  /// </summary>
  public int GetFreeName() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetFreeName(swigCPtr);
  }

  public void DeleteAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeleteAllAnimations(swigCPtr);
  }

  /// <summary>
  /// Each call that finds a match builds a new wrapper, so two lookups of the same animation give
  /// distinct C# objects; compare them through getCPtr handles, not by reference.
  /// </summary>
  public HBhvAnimation FindAnimation(string target, string interpolatortype) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindAnimation(swigCPtr, target, interpolatortype);
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  public HBhvAnimation FindAnimationByName(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindAnimationByName(swigCPtr, name);
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The overload without reset calls a separate native entry point rather than passing a fixed
  /// value for reset from here.
  /// </summary>
  public void ScheduleAllAnimations(bool reset) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ScheduleAllAnimations__SWIG_0(swigCPtr, reset);
  }

  public void ScheduleAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_ScheduleAllAnimations__SWIG_1(swigCPtr);
  }

  public void DeleteAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeleteAnimation(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  /// <summary>
  /// Returns a new non-owning wrapper, or null when the native side returns zero.
  /// </summary>
  public HBhvTargetObject CreateTargetObjectByPath(string name, string path) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_CreateTargetObjectByPath(swigCPtr, name, path);
    HBhvTargetObject ret = (cPtr == IntPtr.Zero) ? null : new HBhvTargetObject(cPtr, false);
    return ret;
  }

  public void AddTargetObject(HBhvTargetObject targetobject) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTargetObject(swigCPtr, HBhvTargetObject.getCPtr(targetobject));
  }

  public HBhvTargetObject FindTargetObjectByName(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindTargetObjectByName(swigCPtr, name);
    HBhvTargetObject ret = (cPtr == IntPtr.Zero) ? null : new HBhvTargetObject(cPtr, false);
    return ret;
  }

  public HBhvTargetObject FindTargetObjectByPath(string path) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindTargetObjectByPath(swigCPtr, path);
    HBhvTargetObject ret = (cPtr == IntPtr.Zero) ? null : new HBhvTargetObject(cPtr, false);
    return ret;
  }

  public void WriteToFile(string filename) {
    HCSMVOPINVOKE.HBhvBehaviorManager_WriteToFile__SWIG_0(swigCPtr, filename);
  }

  /// <summary>
  /// Static, so it works on the given model and needs no manager instance.
  /// </summary>
  public static void ReadFromFile(HBaseModel model, string filename) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ReadFromFile__SWIG_0(HBaseModel.getCPtr(model), filename);
  }

  /// <summary>
  /// Passes the whole XML text as one string to the native side, which works from the given model.
  /// </summary>
  public static void ProcessXMLData(HBaseModel model, string buffer) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ProcessXMLData(HBaseModel.getCPtr(model), buffer);
  }

  /// <summary>
  /// The native result is widened to long before the IntPtr is built, so the pointer value does not
  /// depend on the declared width of the native return type.
  /// </summary>
  public static IntPtr XMLCallback(SWIGTYPE_p_HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    IntPtr ret = new IntPtr((long)HCSMVOPINVOKE.HBhvBehaviorManager_XMLCallback(SWIGTYPE_p_HUtilityXMLTag.getCPtr(xt), open, m_pExtraData));
    return ret;
  }

  /// <summary>
  /// Wraps the native model without ownership, so disposing the result leaves the model alive.
  /// </summary>
  public HBaseModel GetModel() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_GetModel(swigCPtr);
    HBaseModel ret = (cPtr == IntPtr.Zero) ? null : new HBaseModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The current position can be set by time here, by tick through SetCurrentTick, or by percentage
  /// through SetCurrentTickByPercentage.
  /// </summary>
  public void SetCurrentTickByTime(float t) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTickByTime(swigCPtr, t);
  }

  public void SetCurrentTick(float tick) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTick__SWIG_0(swigCPtr, tick);
  }

  /// <summary>
  /// Without an argument a separate native overload runs; this wrapper supplies no tick value.
  /// </summary>
  public void SetCurrentTick() {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTick__SWIG_1(swigCPtr);
  }

  public float GetCurrentTick() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetCurrentTick(swigCPtr);
  }

  public void SetCurrentTickByPercentage(float percentage) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTickByPercentage(swigCPtr, percentage);
  }

  public float GetCurrentTickByPercentage() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetCurrentTickByPercentage(swigCPtr);
  }

  public void Rewind() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Rewind(swigCPtr);
  }

  public bool IsPlaying() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_IsPlaying(swigCPtr);
  }

  /// <summary>
  /// The scene key is returned as a 64-bit long with no conversion in this class.
  /// </summary>
  public long GetActiveSceneKey() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetActiveSceneKey(swigCPtr);
  }

  public void SetActiveView(HBaseView view) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetActiveView(swigCPtr, HBaseView.getCPtr(view));
  }

  /// <summary>
  /// Each call builds a new non-owning view wrapper, or null when the native side returns zero.
  /// </summary>
  public HBaseView GetActiveView() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_GetActiveView(swigCPtr);
    HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    return ret;
  }

  public bool GetRenderEveryTick() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetRenderEveryTick(swigCPtr);
  }

  public void SetRenderEveryTick(bool everytick) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetRenderEveryTick(swigCPtr, everytick);
  }

  public bool GetUpdateCamera() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetUpdateCamera(swigCPtr);
  }

  public bool IsAtFinalTick() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_IsAtFinalTick(swigCPtr);
  }

  public void SetUpdateCamera(bool updatecamera) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetUpdateCamera(swigCPtr, updatecamera);
  }

  /// <summary>
  /// Both the tick number and the direction flag are passed through as given; the search happens on
  /// the native side.
  /// </summary>
  public int GetNextKeyframe(int ticknum, bool forward) {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetNextKeyframe(swigCPtr, ticknum, forward);
  }

  public void AddSensor(SWIGTYPE_p_HBhvSensor sensor) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddSensor(swigCPtr, SWIGTYPE_p_HBhvSensor.getCPtr(sensor));
  }

  public void RemoveScheduledAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvBehaviorManager_RemoveScheduledAnimation(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  public bool HasAnimations() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_HasAnimations(swigCPtr);
  }

  public int GetLastTick() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetLastTick(swigCPtr);
  }

  /// <summary>
  /// The sensor comes back behind an opaque, non-owning wrapper, or null when nothing is returned.
  /// </summary>
  public SWIGTYPE_p_HBhvSensor FindSensorByName(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindSensorByName(swigCPtr, name);
    SWIGTYPE_p_HBhvSensor ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HBhvSensor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both tick values are forwarded unchanged; this method does no range check on them.
  /// </summary>
  public void ExecuteAnimations(float currenttick, float starttick) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ExecuteAnimations(swigCPtr, currenttick, starttick);
  }

  public void SetContinuousPlay(bool cont) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetContinuousPlay(swigCPtr, cont);
  }

  public void SetInfinitePlay(bool inf) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetInfinitePlay(swigCPtr, inf);
  }

  public bool GetContinuousPlay() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetContinuousPlay(swigCPtr);
  }

  public void CameraUpdated() {
    HCSMVOPINVOKE.HBhvBehaviorManager_CameraUpdated(swigCPtr);
  }

  public bool GetCameraUpdated() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetCameraUpdated(swigCPtr);
  }

  public void Play() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Play(swigCPtr);
  }

  public void Stop() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Stop(swigCPtr);
  }

  public void Continue() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Continue(swigCPtr);
  }

  /// <summary>
  /// The array goes straight to native code; its length is not checked here, so callers must supply
  /// the size the native side reads.
  /// </summary>
  public void SetPositionMatrix(float[] mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetPositionMatrix(swigCPtr, mat);
  }

  /// <summary>
  /// The caller supplies the array that this call fills; it is not allocated here, and its length
  /// is not checked.
  /// </summary>
  public void GetPositionMatrix(float[] mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_GetPositionMatrix(swigCPtr, mat);
  }

  public void SetTargetMatrix(float[] mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetTargetMatrix(swigCPtr, mat);
  }

  public void GetTargetMatrix(float[] mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_GetTargetMatrix(swigCPtr, mat);
  }

  public void SetFov(float fov) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetFov(swigCPtr, fov);
  }

  public void GetFov(float fov) {
    HCSMVOPINVOKE.HBhvBehaviorManager_GetFov(swigCPtr, fov);
  }

  public void Reset() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Reset(swigCPtr);
  }

  public void DeactivateAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeactivateAllAnimations(swigCPtr);
  }

  public void ActivateAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_ActivateAllAnimations(swigCPtr);
  }

  /// <summary>
  /// The overload without AllowPartial calls a separate native entry point instead of choosing a
  /// value for the flag here.
  /// </summary>
  public void ActivateAnimationByName(string name, bool AllowPartial) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ActivateAnimationByName__SWIG_0(swigCPtr, name, AllowPartial);
  }

  public void ActivateAnimationByName(string name) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ActivateAnimationByName__SWIG_1(swigCPtr, name);
  }

  public void DeactivateAnimationByName(string name, bool AllowPartial) {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeactivateAnimationByName__SWIG_0(swigCPtr, name, AllowPartial);
  }

  public void DeactivateAnimationByName(string name) {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeactivateAnimationByName__SWIG_1(swigCPtr, name);
  }

  /// <summary>
  /// Forwards the start time unchanged; this class keeps no copy of it.
  /// </summary>
  public void SetStartTime(float time) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetStartTime(swigCPtr, time);
  }

  public void SetMerge(bool merge) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetMerge(swigCPtr, merge);
  }

  public bool GetMerge() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetMerge(swigCPtr);
  }

  /// <summary>
  /// The pivot is passed as a handle to the caller's HPoint; the result is null when the native
  /// side returns zero.
  /// </summary>
  public HBhvAnimation AddAnimation(string name, string targetpath, HPoint pivot) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_AddAnimation__SWIG_2(swigCPtr, name, targetpath, HPoint.getCPtr(pivot));
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// After the native call, any exception the native layer left pending is raised here, so errors
  /// surface as managed exceptions once the call returns.
  /// </summary>
  public void AddPositionKeyframe(string animname, int tick, HPoint pos, bool linear) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddPositionKeyframe(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same pending-exception check as AddPositionKeyframe, so a native error for the
  /// rotation keyframe is thrown once the call returns.
  /// </summary>
  public void AddQuatSquadKeyframe(string animname, int tick, HQuat rot, bool linear) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddQuatSquadKeyframe(swigCPtr, animname, tick, HQuat.getCPtr(rot), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix array is passed as given, and this method makes no pending-exception check after
  /// the call.
  /// </summary>
  public void AddMatrixKeyframe(string animname, int tick, float[] matrix) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddMatrixKeyframe(swigCPtr, animname, tick, matrix);
  }

  /// <summary>
  /// The path is passed as a StringBuilder rather than a string, so the marshaler gives native code
  /// a character buffer instead of an immutable string.
  /// </summary>
  public void AddSegmentMoveKeyframe(string animname, int tick, System.Text.StringBuilder path) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddSegmentMoveKeyframe(swigCPtr, animname, tick, path);
  }

  /// <summary>
  /// Every AddTrailKeyframe overload calls its own native entry point and then rethrows any pending
  /// native exception; shorter overloads simply drop trailing arguments.
  /// </summary>
  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, SWIGTYPE_p_TrailInterpolatorType trailtype, int[] weight, string style, string color) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_0(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, SWIGTYPE_p_TrailInterpolatorType.getCPtr(trailtype), weight, style, color);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, SWIGTYPE_p_TrailInterpolatorType trailtype, int[] weight, string style) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_1(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, SWIGTYPE_p_TrailInterpolatorType.getCPtr(trailtype), weight, style);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, SWIGTYPE_p_TrailInterpolatorType trailtype, int[] weight) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_2(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, SWIGTYPE_p_TrailInterpolatorType.getCPtr(trailtype), weight);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, SWIGTYPE_p_TrailInterpolatorType trailtype) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_3(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, SWIGTYPE_p_TrailInterpolatorType.getCPtr(trailtype));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_4(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without an axis calls a separate native entry point; no axis value is supplied
  /// from C#.
  /// </summary>
  public void AddAxisRotateKeyframe(string animname, int tick, float rot, HPoint axis) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAxisRotateKeyframe__SWIG_0(swigCPtr, animname, tick, rot, HPoint.getCPtr(axis));
  }

  public void AddAxisRotateKeyframe(string animname, int tick, float rot) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAxisRotateKeyframe__SWIG_1(swigCPtr, animname, tick, rot);
  }

  /// <summary>
  /// The color travels as an HPoint; each overload calls its own native entry point and rethrows a
  /// pending native exception afterwards.
  /// </summary>
  public void AddColorKeyframe(string animname, int tick, HPoint color, string colorcomponent, string geomtype) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorKeyframe__SWIG_0(swigCPtr, animname, tick, HPoint.getCPtr(color), colorcomponent, geomtype);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddColorKeyframe(string animname, int tick, HPoint color, string colorcomponent) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorKeyframe__SWIG_1(swigCPtr, animname, tick, HPoint.getCPtr(color), colorcomponent);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddColorKeyframe(string animname, int tick, HPoint color) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorKeyframe__SWIG_2(swigCPtr, animname, tick, HPoint.getCPtr(color));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same pending-exception check after the native call as the other HPoint-based keyframe
  /// methods.
  /// </summary>
  public void AddScaleKeyframe(string animname, int tick, HPoint scale) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddScaleKeyframe(swigCPtr, animname, tick, HPoint.getCPtr(scale));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other string-based keyframe methods, this one forwards its arguments with no
  /// pending-exception check.
  /// </summary>
  public void AddAttributeSwitchKeyframe(string animname, int tick, string att) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAttributeSwitchKeyframe(swigCPtr, animname, tick, att);
  }

  /// <summary>
  /// The discrete flag and the identifier string are forwarded unchanged to the named animation.
  /// </summary>
  public void AddVertexMorphInterpolator(string animname, int tick, string mident, bool discrete) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddVertexMorphInterpolator(swigCPtr, animname, tick, mident, discrete);
  }

  public void AddColorMorphInterpolator(string animname, int tick, string mident, bool discrete) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorMorphInterpolator(swigCPtr, animname, tick, mident, discrete);
  }

  public void AddSegmentSwitchKeyframe(string animname, int tick, string ss) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddSegmentSwitchKeyframe(swigCPtr, animname, tick, ss);
  }

  public void AddInstanceCreateKeyframe(string animname, int tick, string instance) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddInstanceCreateKeyframe(swigCPtr, animname, tick, instance);
  }

  /// <summary>
  /// The HPoint and the model are both passed by handle along with pnum and pos; the four-argument
  /// overload uses a separate native entry point without pos.
  /// </summary>
  public void AddVertexMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model, int pos) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddVertexMorphDataToAnimation__SWIG_0(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model), pos);
  }

  public void AddVertexMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddVertexMorphDataToAnimation__SWIG_1(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model));
  }

  /// <summary>
  /// Mirrors AddVertexMorphDataToAnimation but targets the native color morph data call, with the
  /// same overload split on pos.
  /// </summary>
  public void AddColorMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model, int pos) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorMorphDataToAnimation__SWIG_0(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model), pos);
  }

  public void AddColorMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorMorphDataToAnimation__SWIG_1(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model));
  }
}
