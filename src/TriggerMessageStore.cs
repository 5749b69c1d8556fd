/*
 * Wraps a native store that holds a list of trigger messages and a UniRx subject, and forwards its
 * public operations to native methods: reading an observable of triggers, passing a predicate to
 * the consume method for a boolean answer, and sending a message. A nested native type that holds
 * a predicate and has a boolean method over one message is wrapped alongside it. Fields are read
 * and written in native memory at runtime-reported offsets, and each reference read returns a new
 * wrapper, or null for a zero pointer. Each method call packs its arguments as pointers, invokes
 * natively, and rethrows any native exception.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace MELRERO.StateManagement.Domain;

public class TriggerMessageStore : Il2CppSystem.Object
{
	/// <summary>
	/// Nested native type found under TriggerMessageStore by name rather than by assembly path; it
	/// holds a Predicate&lt;TriggerMessage&gt; field and a method that takes one message and
	/// returns bool.
	/// </summary>
	[ObfuscatedName("ST.StateManagement.Domain.TriggerMessageStore/<>c__DisplayClass4_0")]
	public sealed class __c__DisplayClass4_0 : Il2CppSystem.Object
	{
		public unsafe Il2CppSystem.Predicate<TriggerMessage> predicate
		{
			get
			{
				IntPtr intPtr = (IntPtr)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_predicate));
				IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
				Il2CppSystem.Predicate<TriggerMessage> result;
				if (intPtr2 != IntPtr.Zero)
				{
					result = new Il2CppSystem.Predicate<TriggerMessage>(intPtr2);
					return result;
				}
				result = null;
				return result;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((long)intPtr + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_predicate)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		private static readonly nint NativeFieldInfoPtr_predicate;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly nint NativeMethodInfoPtr__ConsumeTriggerMessage_b__0_Internal_Boolean_TriggerMessage_0;

		[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(1864)]
		public unsafe __c__DisplayClass4_0()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass4_0>.NativeClassPtr))
		{
			IntPtr exc;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904042, XrefRangeEnd = 904043, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe bool _ConsumeTriggerMessage_b__0(TriggerMessage x)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			void* ptr = stackalloc IntPtr[1];
			*(long*)ptr = IL2CPP.Il2CppObjectBaseToPtr(x);
			IntPtr exc;
			IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ConsumeTriggerMessage_b__0_Internal_Boolean_TriggerMessage_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Native code returns the bool boxed, so the result is unboxed and its first byte
			// tested: 1 gives true, 0 gives false.
			return *(sbyte*)(void*)IL2CPP.il2cpp_object_unbox(ptr2) != 0;
		}

		static __c__DisplayClass4_0()
		{
			// The lookup starts from the outer type's class pointer, so that pointer has to be
			// resolved already for this one to be found.
			Il2CppClassPointerStore<__c__DisplayClass4_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<TriggerMessageStore>.NativeClassPtr, "<>c__DisplayClass4_0");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass4_0>.NativeClassPtr);
			NativeFieldInfoPtr_predicate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass4_0>.NativeClassPtr, "predicate");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass4_0>.NativeClassPtr, 100663321);
			NativeMethodInfoPtr__ConsumeTriggerMessage_b__0_Internal_Boolean_TriggerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass4_0>.NativeClassPtr, 100663322);
		}

		public __c__DisplayClass4_0(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public virtual unsafe Il2CppSystem.IObservable<TriggerMessage> OnReceivedTrigger
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904043, XrefRangeEnd = 904049, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			// No field is read here; the native getter runs with no arguments and whatever
			// observable it returns is wrapped.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OnReceivedTrigger_Public_Virtual_Final_New_get_IObservable_1_TriggerMessage_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			Il2CppSystem.IObservable<TriggerMessage> result;
			// A zero return means the native getter produced null.
			if (ptr != IntPtr.Zero)
			{
				result = new Il2CppSystem.IObservable<TriggerMessage>(ptr);
				return result;
			}
			result = null;
			return result;
		}
	}

	/// <summary>
	/// The list and subject properties reach the native fields directly and bypass the native
	/// methods, so a write here replaces the field without running any native code.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.List<TriggerMessage> _triggerMessages
	{
		get
		{
			IntPtr intPtr = (IntPtr)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__triggerMessages));
			// Each read wraps the current native list anew; a zero field pointer yields null.
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			Il2CppSystem.Collections.Generic.List<TriggerMessage> result;
			if (intPtr2 != IntPtr.Zero)
			{
				result = new Il2CppSystem.Collections.Generic.List<TriggerMessage>(intPtr2);
				return result;
			}
			result = null;
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write barrier lets the collector track the newly stored list.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((long)intPtr + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__triggerMessages)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe UniRx.Subject<TriggerMessage> _onReceivedTrigger
	{
		get
		{
			IntPtr intPtr = (IntPtr)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__onReceivedTrigger));
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			UniRx.Subject<TriggerMessage> result;
			if (intPtr2 != IntPtr.Zero)
			{
				result = new UniRx.Subject<TriggerMessage>(intPtr2);
				return result;
			}
			result = null;
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((long)intPtr + (long)(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__onReceivedTrigger)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Field and method handles set once by the static constructor; C# runs that constructor before
	/// any member of the type is used, so the properties and calls below find them resolved.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__triggerMessages;

	private static readonly nint NativeFieldInfoPtr__onReceivedTrigger;

	private static readonly nint NativeMethodInfoPtr_get_OnReceivedTrigger_Public_Virtual_Final_New_get_IObservable_1_TriggerMessage_0;

	private static readonly nint NativeMethodInfoPtr_ConsumeTriggerMessage_Public_Virtual_Final_New_Boolean_Predicate_1_TriggerMessage_0;

	private static readonly nint NativeMethodInfoPtr_SendTriggerMessage_Public_Virtual_Final_New_Void_TriggerMessage_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Passes the predicate's native pointer as the only argument and turns the boxed boolean the
	/// native method returns into a managed bool.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904049, XrefRangeEnd = 904066, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public virtual unsafe bool ConsumeTriggerMessage(Il2CppSystem.Predicate<TriggerMessage> predicate)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// One pointer-sized slot is enough because the method takes exactly one argument.
		void* ptr = stackalloc IntPtr[1];
		*(long*)ptr = IL2CPP.Il2CppObjectBaseToPtr(predicate);
		IntPtr exc;
		IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ConsumeTriggerMessage_Public_Virtual_Final_New_Boolean_Predicate_1_TriggerMessage_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		// Checking exc before unboxing matters: if native code threw, the returned pointer is not
		// a boxed bool and must not be read.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(sbyte*)(void*)IL2CPP.il2cpp_object_unbox(ptr2) != 0;
	}

	/// <summary>
	/// Forwards one TriggerMessage to the native method; nothing is returned, so only a native
	/// exception reports failure.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904066, XrefRangeEnd = 904073, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public virtual unsafe void SendTriggerMessage(TriggerMessage triggerMessage)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* ptr = stackalloc IntPtr[1];
		*(long*)ptr = IL2CPP.Il2CppObjectBaseToPtr(triggerMessage);
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SendTriggerMessage_Public_Virtual_Final_New_Void_TriggerMessage_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates a new native store and runs its native parameterless constructor on it; any
	/// exception that constructor raises is rethrown after allocation.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904073, XrefRangeEnd = 904089, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe TriggerMessageStore()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TriggerMessageStore>.NativeClassPtr))
	{
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static TriggerMessageStore()
	{
		// The lookup uses the native assembly and namespace names, which differ from this
		// wrapper's namespace; the nested type's lookup depends on this pointer.
		Il2CppClassPointerStore<TriggerMessageStore>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateManagement.Domain.dll", "ST.StateManagement.Domain", "TriggerMessageStore");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TriggerMessageStore>.NativeClassPtr);
		NativeFieldInfoPtr__triggerMessages = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TriggerMessageStore>.NativeClassPtr, "_triggerMessages");
		NativeFieldInfoPtr__onReceivedTrigger = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TriggerMessageStore>.NativeClassPtr, "_onReceivedTrigger");
		// Methods are found by token rather than by name, so these numbers must match the native
		// assembly loaded at run time.
		NativeMethodInfoPtr_get_OnReceivedTrigger_Public_Virtual_Final_New_get_IObservable_1_TriggerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerMessageStore>.NativeClassPtr, 100663317);
		NativeMethodInfoPtr_ConsumeTriggerMessage_Public_Virtual_Final_New_Boolean_Predicate_1_TriggerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerMessageStore>.NativeClassPtr, 100663318);
		NativeMethodInfoPtr_SendTriggerMessage_Public_Virtual_Final_New_Void_TriggerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerMessageStore>.NativeClassPtr, 100663319);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerMessageStore>.NativeClassPtr, 100663320);
	}

	/// <summary>
	/// Wraps an existing native store without running its constructor, for when a native pointer is
	/// already at hand.
	/// </summary>
	public TriggerMessageStore(IntPtr pointer)
		: base(pointer)
	{
	}
}
