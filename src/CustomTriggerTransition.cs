/*
 * Exposes a native IL2CPP object of class CustomTriggerTransition, an Arbor StateBehaviour, to
 * managed code. The static constructor resolves the native class, four field handles and five
 * method handles once, and every member below depends on them. Each method forwards to its native
 * body through il2cpp_runtime_invoke and then rethrows any native exception as a managed one. Each
 * property reads or writes the native object's memory directly, so managed and native code see the
 * same state and no managed copy is kept.
 */
using System;
using Arbor;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace MELRERO.StateManagement.Domain
{
public class CustomTriggerTransition : StateBehaviour
{
    /// <summary>
    /// Calls the native Awake through its fixed method handle, with no arguments, so no virtual
    /// lookup takes place.
    /// </summary>
    [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903937, XrefRangeEnd = 903950, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Awake()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IL2CPP.il2cpp_runtime_invoke(CustomTriggerTransition.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Looks up the virtual slot on the live native object before invoking, so an override in a
    /// native subclass runs instead of this class's body.
    /// </summary>
    [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903950, XrefRangeEnd = 903960, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void OnStateUpdate()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), CustomTriggerTransition.NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Allocates a fresh native instance first, then wraps it through the pointer constructor, and
    /// only then runs the native constructor on it. If the native constructor throws, the wrapper
    /// already exists but the managed exception is raised out of this constructor.
    /// </summary>
    [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe CustomTriggerTransition() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr))
    {
        IntPtr exc;
        IL2CPP.il2cpp_runtime_invoke(CustomTriggerTransition.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// The single argument is passed as a one-element stack array of native pointers, which is the
    /// argument layout il2cpp_runtime_invoke expects.
    /// </summary>
    [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903960, XrefRangeEnd = 903961, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void _Awake_b__4_0(TriggerMessage t)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(t);
        IL2CPP.il2cpp_runtime_invoke(CustomTriggerTransition.NativeMethodInfoPtr__Awake_b__4_0_Private_Void_TriggerMessage_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// The native call returns a boxed boolean, so the result must be unboxed before its value can
    /// be read.
    /// </summary>
    [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903961, XrefRangeEnd = 903963, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe bool _OnStateUpdate_b__5_0(TriggerMessage x)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(x);
        IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(CustomTriggerTransition.NativeMethodInfoPtr__OnStateUpdate_b__5_0_Private_Boolean_TriggerMessage_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Reads the unboxed value as a one-byte bool from the address that il2cpp_object_unbox
        // returns.
        return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr3);
    }

    /// <summary>
    /// Runs once before any other member. All the handle fields it fills are read-only afterwards,
    /// so every instance and property shares them.
    /// </summary>
    static CustomTriggerTransition()
    {
        // The class is located by its assembly, namespace and name strings. If these stop matching
        // the native metadata, every later lookup in this constructor works on a missing class.
        Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateManagement.Domain.dll", "ST.StateManagement.Domain", "CustomTriggerTransition");
        // Initializes the native class, and its static state with it, before any field or method
        // handle is used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr);
        // Only field handles are stored. Their byte offsets are fetched on each property access
        // from these handles.
        CustomTriggerTransition.NativeFieldInfoPtr_triggerMessage = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr, "triggerMessage");
        CustomTriggerTransition.NativeFieldInfoPtr_stateLink = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr, "stateLink");
        CustomTriggerTransition.NativeFieldInfoPtr__isTriggered = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr, "_isTriggered");
        CustomTriggerTransition.NativeFieldInfoPtr__triggerMessageStore = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr, "_triggerMessageStore");
        // Methods are resolved by metadata token rather than by name, so each handle depends on
        // the token numbering of the native assembly.
        CustomTriggerTransition.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr, 100663297);
        CustomTriggerTransition.NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr, 100663298);
        CustomTriggerTransition.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr, 100663299);
        CustomTriggerTransition.NativeMethodInfoPtr__Awake_b__4_0_Private_Void_TriggerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr, 100663300);
        CustomTriggerTransition.NativeMethodInfoPtr__OnStateUpdate_b__5_0_Private_Boolean_TriggerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomTriggerTransition>.NativeClassPtr, 100663301);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor; the other
    /// constructor and the base class both rely on this path.
    /// </summary>
    public CustomTriggerTransition(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Converts between a native string and a managed string on every get and set, so each read
    /// yields a new managed string.
    /// </summary>
    public unsafe string triggerMessage
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The field address is the object's base pointer plus the field's offset, as reported
            // by the runtime.
            IntPtr intPtr2 = (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(CustomTriggerTransition.NativeFieldInfoPtr_triggerMessage));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier so the collector sees the new reference;
            // writing the pointer directly would bypass it.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(CustomTriggerTransition.NativeFieldInfoPtr_triggerMessage)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// The getter builds a new StateLink wrapper on each read, so two reads give separate managed
    /// objects over the same native one.
    /// </summary>
    public unsafe StateLink stateLink
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr2 = (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(CustomTriggerTransition.NativeFieldInfoPtr_stateLink));
            IntPtr intPtr3 = *(IntPtr*)(void*)intPtr2;
            StateLink result;
            // A zero native pointer maps to null, so callers must check for null before using the
            // link.
            if (intPtr3 == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new StateLink(intPtr3);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(CustomTriggerTransition.NativeFieldInfoPtr_stateLink)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Stored natively as one byte; any nonzero byte reads as true, and writes store exactly 1 or
    /// 0.
    /// </summary>
    public unsafe bool _isTriggered
    {
        get
        {
            return *(sbyte*)(void*)((IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CustomTriggerTransition.NativeFieldInfoPtr__isTriggered))) != 0;
        }
        set
        {
            *(sbyte*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CustomTriggerTransition.NativeFieldInfoPtr__isTriggered)) = (sbyte)(value ? 1 : 0);
        }
    }

    /// <summary>
    /// Works like stateLink: a zero pointer reads as null, otherwise a new ITriggerMessageStore
    /// wrapper, and writes go through the GC write barrier.
    /// </summary>
    public unsafe ITriggerMessageStore _triggerMessageStore
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr2 = (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(CustomTriggerTransition.NativeFieldInfoPtr__triggerMessageStore));
            IntPtr intPtr3 = *(IntPtr*)(void*)intPtr2;
            ITriggerMessageStore result;
            if (intPtr3 == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new ITriggerMessageStore(intPtr3);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(CustomTriggerTransition.NativeFieldInfoPtr__triggerMessageStore)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Field handles resolved by the static constructor; the property accessors turn them into byte
    /// offsets.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_triggerMessage;

    private static readonly IntPtr NativeFieldInfoPtr_stateLink;

    private static readonly IntPtr NativeFieldInfoPtr__isTriggered;

    private static readonly IntPtr NativeFieldInfoPtr__triggerMessageStore;

    /// <summary>
    /// Method handles resolved by token in the static constructor; each one is used by exactly one
    /// wrapper method.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__Awake_b__4_0_Private_Void_TriggerMessage_0;

    private static readonly IntPtr NativeMethodInfoPtr__OnStateUpdate_b__5_0_Private_Boolean_TriggerMessage_0;
}
}
