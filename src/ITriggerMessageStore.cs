/*
 * Gives managed code access to a native trigger-message store. Callers can read an observable
 * stream of received TriggerMessage values, or consume a message chosen by a predicate. The static
 * constructor runs first and resolves the class pointer and both method pointers. Each member then
 * dispatches virtually on the native object and rethrows any native exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MELRERO.StateManagement.Domain;

public class ITriggerMessageStore : Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_get_OnReceivedTrigger_Public_Abstract_Virtual_New_get_IObservable_1_TriggerMessage_0;

    private static readonly IntPtr NativeMethodInfoPtr_ConsumeTriggerMessage_Public_Abstract_Virtual_New_Boolean_Predicate_1_TriggerMessage_0;

    public virtual unsafe Il2CppSystem.IObservable<TriggerMessage> OnReceivedTrigger
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// No arguments are passed, so null stands in for the argument array.
			var __returnValue = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_OnReceivedTrigger_Public_Abstract_Virtual_New_get_IObservable_1_TriggerMessage_0),
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this),
				null, out var __exception);
			Il2CppException.RaiseExceptionIfNecessary(__exception);

			// A zero native result becomes null rather than a wrapper, so callers must check for
			// null before subscribing.
			return __returnValue == IntPtr.Zero ? null : new Il2CppSystem.IObservable<TriggerMessage>(__returnValue);
        }
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public virtual unsafe bool ConsumeTriggerMessage(Il2CppSystem.Predicate<TriggerMessage> predicate)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		var __argArray = stackalloc IntPtr [1];
		// The predicate must be an Il2CppSystem delegate, because only its native pointer crosses
		// into the runtime.
		__argArray[0] = IL2CPP.Il2CppObjectBaseToPtr(predicate);
		var __returnValue = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ConsumeTriggerMessage_Public_Abstract_Virtual_New_Boolean_Predicate_1_TriggerMessage_0),
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this),
			(void**) __argArray, out var __exception);
		Il2CppException.RaiseExceptionIfNecessary(__exception);

		// The native boolean comes back boxed, so it is unboxed and read in place. What a true
		// result signifies is decided by the native implementation.
		return *(bool*) IL2CPP.il2cpp_object_unbox(__returnValue);
    }

    static ITriggerMessageStore()
    {
        Il2CppClassPointerStore<ITriggerMessageStore>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateManagement.Domain.dll", "ST.StateManagement.Domain", "ITriggerMessageStore");
        // Both method lookups depend on the class pointer assigned on the previous line, so that
        // assignment must come first.
        NativeMethodInfoPtr_get_OnReceivedTrigger_Public_Abstract_Virtual_New_get_IObservable_1_TriggerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITriggerMessageStore>.NativeClassPtr, 100663303);
        NativeMethodInfoPtr_ConsumeTriggerMessage_Public_Abstract_Virtual_New_Boolean_Predicate_1_TriggerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITriggerMessageStore>.NativeClassPtr, 100663304);
    }

    /// <summary>
    /// Wraps an existing native object pointer; no new native object is created.
    /// </summary>
    public ITriggerMessageStore(IntPtr pointer) : base(pointer)
    {
    }
}
