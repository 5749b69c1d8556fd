/*
 * Wraps a native runtime object that carries a message string and a used flag, reading and writing
 * both fields in native memory at offsets the static constructor resolves once. The parameterless
 * constructor allocates and initializes a new native object, while the pointer constructor adopts
 * one that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace MELRERO.StateManagement.Domain;

public class TriggerMessage : Il2CppSystem.Object
{
	public unsafe string Message
	{
		get
		{
			// The field address is the object's native address plus the offset the runtime
			// reports, so with the object at B and an offset of 16 the string pointer is read from
			// B+16 and then turned into a managed string.
			IntPtr intPtr = (IntPtr)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Message));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A reference store goes through the GC write barrier so the collector sees the new
			// string.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((long)intPtr + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Message)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe bool IsUsed
	{
		get
		{
			IntPtr intPtr = (IntPtr)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsUsed));
			// The flag is read as one byte, so any nonzero byte counts as true.
			return *(sbyte*)(void*)intPtr != 0;
		}
		set
		{
			// A bool holds no reference, so it is written directly without a write barrier.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			*(bool*)((long)intPtr + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsUsed)) = value;
		}
	}

	private static readonly nint NativeFieldInfoPtr_Message;

	private static readonly nint NativeFieldInfoPtr_IsUsed;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(1864)]
	public unsafe TriggerMessage()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TriggerMessage>.NativeClassPtr))
	{
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static TriggerMessage()
	{
		// Every handle below depends on this class pointer, so it is resolved and the class
		// initialized first.
		Il2CppClassPointerStore<TriggerMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateManagement.Domain.dll", "ST.StateManagement.Domain", "TriggerMessage");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TriggerMessage>.NativeClassPtr);
		NativeFieldInfoPtr_Message = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TriggerMessage>.NativeClassPtr, "Message");
		NativeFieldInfoPtr_IsUsed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TriggerMessage>.NativeClassPtr, "IsUsed");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerMessage>.NativeClassPtr, 100663314);
	}

	public TriggerMessage(IntPtr pointer)
		: base(pointer)
	{
	}
}
