/*
 * Exposes a native IL2CPP command class, which derives from the Fungus Command, to managed code
 * through a thin proxy. Each wrapper method calls a native method by a cached pointer through
 * il2cpp_runtime_invoke and then rethrows any native exception as a managed one. Each property
 * reads or writes a native field directly, at an offset the runtime reports, inside the native
 * object. The static constructor must run before anything else, because it resolves the class
 * pointer and all of the field and method handles that the other members use. Two nested wrappers
 * expose the state of the native async state machines for OnEnter and WaitTransition in the same
 * way.
 */
using System;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Fungus;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppSystem.Runtime.CompilerServices;

namespace MELRERO.StateManagement.Domain
{
	/// <summary>
	/// A managed instance only holds a pointer to its native object, and all of its state lives on
	/// the native side. Two wrappers built around the same pointer therefore see the same data.
	/// </summary>
	public class SendTriggerMessage : Command
	{
		/// <summary>
		/// This field handle and the three after it are filled only by the static constructor. The
		/// property accessors pass them to il2cpp_field_get_offset on every access, so the offset
		/// is never cached in managed code.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_triggerMessage;

		private static readonly IntPtr NativeFieldInfoPtr_waitTransition;

		private static readonly IntPtr NativeFieldInfoPtr__triggerMessage;

		private static readonly IntPtr NativeFieldInfoPtr__triggerMessageReceiver;

		/// <summary>
		/// Method handles are resolved by metadata token. OnEnter and GetSummary resolve them again
		/// through the virtual table at each call, while the other handles are invoked directly.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_WaitTransition_Private_UniTask_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__WaitTransition_b__5_0_Private_Boolean_0;

		/// <summary>
		/// Runs the native OnEnter on this object. The native call is synchronous, so any native
		/// exception it raises is rethrown here before the method returns.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904002, XrefRangeEnd = 904008, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe void OnEnter()
		{
			// The result is discarded. The call only checks that this wrapper still points at a
			// native object and throws before any native code runs if it does not.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			// A null argument array, because the native method takes no parameters.
			// Resolved through the virtual table, so a native override of OnEnter in a subclass is
			// the one that runs.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), SendTriggerMessage.NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			// The native side reports failure through exc instead of unwinding. When exc is zero
			// nothing happens, and otherwise a managed exception is thrown here.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Calls the native WaitTransition on this exact method handle, with no virtual lookup, and
		/// returns the resulting UniTask as a wrapper.
		/// </summary>
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 904031, RefRangeEnd = 904032, XrefRangeStart = 904008, XrefRangeEnd = 904031, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe UniTask WaitTransition()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			// il2cpp_runtime_invoke returns value-type results boxed. The UniTask built from ptr2
			// therefore wraps that boxed copy, not a field of this object.
			IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(SendTriggerMessage.NativeMethodInfoPtr_WaitTransition_Private_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new UniTask(ptr2);
		}

		/// <summary>
		/// Resolves GetSummary through the virtual table and converts the native string result into
		/// a managed string.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904032, XrefRangeEnd = 904033, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override string GetSummary()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), SendTriggerMessage.NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}

		/// <summary>
		/// Creates a new native object. The this(...) chain first allocates the raw native instance
		/// and binds this wrapper to it, and only then does the body run the native parameterless
		/// constructor on it. Without that second step the native fields would keep their zeroed
		/// defaults.
		/// </summary>
		[CallerCount(28)]
		[CachedScanResults(RefRangeStart = 59134, RefRangeEnd = 59162, XrefRangeStart = 59134, XrefRangeEnd = 59162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe SendTriggerMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr))
		{
			IntPtr exc;
			IL2CPP.il2cpp_runtime_invoke(SendTriggerMessage.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Invokes the native boolean method of that name on this object and returns its result as
		/// a managed bool.
		/// </summary>
		[CallerCount(0)]
		public unsafe bool _WaitTransition_b__5_0()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(SendTriggerMessage.NativeMethodInfoPtr__WaitTransition_b__5_0_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The bool arrives as a boxed native object. Unboxing gives a pointer to its data,
			// which is read as a single bool.
			return *(bool*)IL2CPP.il2cpp_object_unbox(ptr2);
		}

		/// <summary>
		/// The order matters. The class pointer must be set and the native class initialised before
		/// any field or method lookup, because every lookup below takes that class pointer. Fields
		/// are found by name and methods by token.
		/// </summary>
		static SendTriggerMessage()
		{
			Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateManagement.Domain.dll", "ST.StateManagement.Domain", "SendTriggerMessage");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr);
			SendTriggerMessage.NativeFieldInfoPtr_triggerMessage = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, "triggerMessage");
			SendTriggerMessage.NativeFieldInfoPtr_waitTransition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, "waitTransition");
			SendTriggerMessage.NativeFieldInfoPtr__triggerMessage = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, "_triggerMessage");
			SendTriggerMessage.NativeFieldInfoPtr__triggerMessageReceiver = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, "_triggerMessageReceiver");
			SendTriggerMessage.NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, 100663305);
			SendTriggerMessage.NativeMethodInfoPtr_WaitTransition_Private_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, 100663306);
			SendTriggerMessage.NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, 100663307);
			SendTriggerMessage.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, 100663308);
			SendTriggerMessage.NativeMethodInfoPtr__WaitTransition_b__5_0_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, 100663309);
		}

		/// <summary>
		/// Wraps a native object that already exists without allocating or constructing anything.
		/// The property getters here use this constructor to turn a stored native pointer into a
		/// wrapper.
		/// </summary>
		public SendTriggerMessage(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// A string stored in the native object as a reference. Each read converts the native
		/// string into a new managed string, and each write converts the value back into a native
		/// string.
		/// </summary>
		public unsafe string triggerMessage
		{
			get
			{
				// The field address is the object's base address plus the offset the runtime
				// reports for this field. The pointer stored there is read and converted.
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SendTriggerMessage.NativeFieldInfoPtr_triggerMessage));
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through the GC write barrier so that the collector sees the new
				// reference. Writing the raw pointer into the field would bypass that barrier.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(SendTriggerMessage.NativeFieldInfoPtr_triggerMessage)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// A bool stored inline in the native object. Reads and writes go straight to memory, and
		/// no barrier is needed because no reference is stored.
		/// </summary>
		public unsafe bool waitTransition
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SendTriggerMessage.NativeFieldInfoPtr_waitTransition));
				return *(bool*)intPtr;
			}
			set
			{
				*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SendTriggerMessage.NativeFieldInfoPtr_waitTransition)) = value;
			}
		}

		/// <summary>
		/// A reference field of type TriggerMessage. A zero pointer reads as null, and any other
		/// value is wrapped in a new TriggerMessage on every get. Two reads of the same field
		/// therefore give equal pointers but different wrapper objects.
		/// </summary>
		public unsafe TriggerMessage _triggerMessage
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SendTriggerMessage.NativeFieldInfoPtr__triggerMessage));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				return (intPtr2 == IntPtr.Zero) ? null : new TriggerMessage(intPtr2);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Il2CppObjectBaseToPtr, not the NotNull variant, is used for the value, so
				// assigning null stores a zero pointer.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(SendTriggerMessage.NativeFieldInfoPtr__triggerMessage)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// The same pattern as _triggerMessage, for the field holding an ITriggerMessageReceiver. A
		/// zero pointer gives null, and each non-zero read creates a new interface wrapper.
		/// </summary>
		public unsafe ITriggerMessageReceiver _triggerMessageReceiver
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SendTriggerMessage.NativeFieldInfoPtr__triggerMessageReceiver));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				return (intPtr2 == IntPtr.Zero) ? null : new ITriggerMessageReceiver(intPtr2);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(SendTriggerMessage.NativeFieldInfoPtr__triggerMessageReceiver)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Wrapper for the native state-machine struct of OnEnter. It derives from
		/// Il2CppSystem.ValueType, so the managed side always holds a boxed native copy and reaches
		/// its fields through that box.
		/// </summary>
		[ObfuscatedName("ST.StateManagement.Domain.SendTriggerMessage/<OnEnter>d__4")]
		public sealed class _OnEnter_d__4 : Il2CppSystem.ValueType
		{
			private static readonly IntPtr NativeFieldInfoPtr___1__state;

			private static readonly IntPtr NativeFieldInfoPtr___t__builder;

			private static readonly IntPtr NativeFieldInfoPtr___4__this;

			private static readonly IntPtr NativeFieldInfoPtr___u__1;

			private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

			private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903963, XrefRangeEnd = 903984, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe void MoveNext()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc;
				// Native instance methods on value types take a pointer to the struct data, not to
				// the box. Unboxing supplies that pointer, so MoveNext advances the state stored
				// in this box.
				IL2CPP.il2cpp_runtime_invoke(MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}

			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc;
				// A one-slot argument array on the stack holds the native pointer of stateMachine.
				// A null stateMachine is passed as a zero pointer.
				void** ptr = stackalloc void*[1];
				*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
				IL2CPP.il2cpp_runtime_invoke(MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}

			/// <summary>
			/// Finds the nested type by name inside the parent's class pointer, initialises it, and
			/// then resolves the fields by name and the two methods by token, in that order.
			/// </summary>
			static _OnEnter_d__4()
			{
				Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, "<OnEnter>d__4");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4>.NativeClassPtr);
				MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4>.NativeClassPtr, "<>1__state");
				MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4>.NativeClassPtr, "<>t__builder");
				MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4>.NativeClassPtr, "<>4__this");
				MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4>.NativeClassPtr, "<>u__1");
				MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4>.NativeClassPtr, 100663310);
				MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4>.NativeClassPtr, 100663311);
			}

			public _OnEnter_d__4(IntPtr pointer) : base(pointer)
			{
			}

			/// <summary>
			/// The state machine's int state, read and written in place inside the boxed struct.
			/// </summary>
			public unsafe int __1__state
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeFieldInfoPtr___1__state));
					return *(int*)intPtr;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeFieldInfoPtr___1__state)) = value;
				}
			}

			/// <summary>
			/// No setter is provided. The getter boxes the builder struct found at the field's
			/// address, so the returned wrapper holds a copy, and changes made through it do not
			/// reach this state machine.
			/// </summary>
			public unsafe AsyncVoidMethodBuilder __t__builder
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeFieldInfoPtr___t__builder));
					return new AsyncVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncVoidMethodBuilder>.NativeClassPtr, intPtr));
				}
			}

			/// <summary>
			/// A reference back to the owning SendTriggerMessage. A zero pointer gives null, and
			/// writes go through the GC write barrier.
			/// </summary>
			public unsafe SendTriggerMessage __4__this
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeFieldInfoPtr___4__this));
					IntPtr intPtr2 = *(IntPtr*)intPtr;
					return (intPtr2 == IntPtr.Zero) ? null : new SendTriggerMessage(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Like the builder, the awaiter is boxed into a copy on every read and cannot be
			/// written back.
			/// </summary>
			public unsafe UniTask.Awaiter __u__1
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._OnEnter_d__4.NativeFieldInfoPtr___u__1));
					return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, intPtr));
				}
			}
		}

		/// <summary>
		/// The same layout as the OnEnter state machine, except that its builder is an
		/// AsyncUniTaskMethodBuilder, which matches WaitTransition returning a UniTask.
		/// </summary>
		[ObfuscatedName("ST.StateManagement.Domain.SendTriggerMessage/<WaitTransition>d__5")]
		public sealed class _WaitTransition_d__5 : Il2CppSystem.ValueType
		{
			private static readonly IntPtr NativeFieldInfoPtr___1__state;

			private static readonly IntPtr NativeFieldInfoPtr___t__builder;

			private static readonly IntPtr NativeFieldInfoPtr___4__this;

			private static readonly IntPtr NativeFieldInfoPtr___u__1;

			private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

			private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903984, XrefRangeEnd = 904002, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe void MoveNext()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc;
				// As in the OnEnter state machine, the unboxed data pointer is passed so that the
				// native MoveNext updates this box in place.
				IL2CPP.il2cpp_runtime_invoke(MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}

			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc;
				// A single-slot argument array carries the native pointer of stateMachine into the
				// native SetStateMachine.
				void** ptr = stackalloc void*[1];
				*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
				IL2CPP.il2cpp_runtime_invoke(MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}

			/// <summary>
			/// The lookup is again keyed on the parent class pointer, and the method tokens here
			/// differ from those used for the OnEnter state machine.
			/// </summary>
			static _WaitTransition_d__5()
			{
				Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SendTriggerMessage>.NativeClassPtr, "<WaitTransition>d__5");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5>.NativeClassPtr);
				MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5>.NativeClassPtr, "<>1__state");
				MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5>.NativeClassPtr, "<>t__builder");
				MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5>.NativeClassPtr, "<>4__this");
				MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5>.NativeClassPtr, "<>u__1");
				MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5>.NativeClassPtr, 100663312);
				MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5>.NativeClassPtr, 100663313);
			}

			public _WaitTransition_d__5(IntPtr pointer) : base(pointer)
			{
			}

			/// <summary>
			/// The int state of the WaitTransition state machine, read and written directly in the
			/// boxed data.
			/// </summary>
			public unsafe int __1__state
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeFieldInfoPtr___1__state));
					return *(int*)intPtr;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeFieldInfoPtr___1__state)) = value;
				}
			}

			/// <summary>
			/// Returns a boxed copy of the UniTask builder. It is read-only, and changes made
			/// through the copy do not affect the stored builder.
			/// </summary>
			public unsafe AsyncUniTaskMethodBuilder __t__builder
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeFieldInfoPtr___t__builder));
					return new AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr, intPtr));
				}
			}

			/// <summary>
			/// The owning instance captured by the state machine. Null maps to and from a zero
			/// pointer, and a new wrapper is built on each read.
			/// </summary>
			public unsafe SendTriggerMessage __4__this
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeFieldInfoPtr___4__this));
					IntPtr intPtr2 = *(IntPtr*)intPtr;
					return (intPtr2 == IntPtr.Zero) ? null : new SendTriggerMessage(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// The awaiter stored while the state machine waits. Each read boxes a fresh copy of
			/// it.
			/// </summary>
			public unsafe UniTask.Awaiter __u__1
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MELRERO.StateManagement.Domain.SendTriggerMessage._WaitTransition_d__5.NativeFieldInfoPtr___u__1));
					return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, intPtr));
				}
			}
		}
	}
}
