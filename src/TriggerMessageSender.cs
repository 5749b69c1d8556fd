/*
 * Wraps a native Unity component whose one reference field holds a trigger-message receiver and
 * whose forwarded method passes a string to native code. Reading the receiver field yields a fresh
 * wrapper or null, and calls go through method handles that the static constructor looks up by
 * token before any instance member can run.
 */
using System;
using System.Runtime.CompilerServices;
using MELRERO.StateManagement.Domain;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace MELRERO.StateManagement.Domain;

public class TriggerMessageSender : MonoBehaviour
{
	public unsafe ITriggerMessageReceiver _triggerMessageReceiver
	{
		get
		{
			IntPtr intPtr = (IntPtr)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__triggerMessageReceiver));
			// A zero pointer means the native field is unset, which surfaces as null rather than a
			// wrapper around an empty address; otherwise each read builds a new wrapper, so two
			// reads need not give the same managed object.
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			ITriggerMessageReceiver result;
			if (intPtr2 != IntPtr.Zero)
			{
				result = new ITriggerMessageReceiver(intPtr2);
				return result;
			}
			result = null;
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The value goes through the write barrier so the collector sees the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((long)intPtr + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__triggerMessageReceiver)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	private static readonly nint NativeFieldInfoPtr__triggerMessageReceiver;

	private static readonly nint NativeMethodInfoPtr_SendTriggerMessage_Public_Void_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904033, XrefRangeEnd = 904042, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe void SendTriggerMessage(string triggerMessage)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The native call takes an array of argument pointers; here it has one slot, holding the
		// string after conversion to a native string.
		void* ptr = stackalloc IntPtr[1];
		*(long*)ptr = IL2CPP.ManagedStringToIl2Cpp(triggerMessage);
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SendTriggerMessage_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		// A native exception reported through exc is rethrown here as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(290)]
	public unsafe TriggerMessageSender()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TriggerMessageSender>.NativeClassPtr))
	{
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static TriggerMessageSender()
	{
		Il2CppClassPointerStore<TriggerMessageSender>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateManagement.Domain.dll", "ST.StateManagement.Domain", "TriggerMessageSender");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TriggerMessageSender>.NativeClassPtr);
		NativeFieldInfoPtr__triggerMessageReceiver = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TriggerMessageSender>.NativeClassPtr, "_triggerMessageReceiver");
		NativeMethodInfoPtr_SendTriggerMessage_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerMessageSender>.NativeClassPtr, 100663315);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerMessageSender>.NativeClassPtr, 100663316);
	}

	public TriggerMessageSender(IntPtr pointer)
		: base(pointer)
	{
	}
}
