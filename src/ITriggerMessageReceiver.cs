/*
 * Gives managed code a handle to a native IL2CPP trigger-message receiver. The static constructor
 * resolves the native class and the method pointer. SendTriggerMessage then looks up the override
 * on the actual native object, so the runtime type's implementation runs.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MELRERO.StateManagement.Domain;

public class ITriggerMessageReceiver : Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_SendTriggerMessage_Public_Abstract_Virtual_New_Void_TriggerMessage_0;

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public virtual unsafe void SendTriggerMessage(TriggerMessage triggerMessage)
    {
		// Confirms this wrapper holds a native pointer before any argument is marshalled; the
		// returned pointer itself is not used here.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		var __argArray = stackalloc IntPtr [1];
		__argArray[0] = IL2CPP.Il2CppObjectBaseToPtr(triggerMessage);
		// Only the argument's native pointer is passed, in a one-slot array sized to the single
		// parameter.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SendTriggerMessage_Public_Abstract_Virtual_New_Void_TriggerMessage_0),
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this),
			(void**) __argArray, out var __exception);
		// Turns an exception raised inside the native call into a managed throw.
		Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    static ITriggerMessageReceiver()
    {
        Il2CppClassPointerStore<ITriggerMessageReceiver>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateManagement.Domain.dll", "ST.StateManagement.Domain", "ITriggerMessageReceiver");
        // The method is located by metadata token on the class pointer set just above, so the two
        // lines must stay in this order.
        NativeMethodInfoPtr_SendTriggerMessage_Public_Abstract_Virtual_New_Void_TriggerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITriggerMessageReceiver>.NativeClassPtr, 100663302);
    }

    public ITriggerMessageReceiver(IntPtr pointer) : base(pointer)
    {
    }
}
