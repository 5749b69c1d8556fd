// Stand-in for Il2CppInterop (Common and Runtime) and the IL2CPP runtime under it. It runs the classes
// of a native image, an assembly that GetIl2CppClass loads, on .NET: a native object is a block of
// unmanaged memory whose word 0 names the managed object, and whose words 1..n shadow the instance
// fields that native-image classes declare.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Common.Attributes
{
	public sealed class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count) { }
	}

	public sealed class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
		public long MetadataInitTokenRva, MetadataInitFlagRva;
	}

	public sealed class ObfuscatedNameAttribute : Attribute
	{
		public ObfuscatedNameAttribute(string obfuscatedName) { }
	}
}

namespace Il2CppInterop.Runtime.InteropTypes
{
	public class Il2CppObjectBase
	{
		internal IntPtr pointer;

		public IntPtr Pointer => pointer;

		/// <summary>For the host's own objects, which get a block when they first reach native code.</summary>
		protected Il2CppObjectBase() { }

		public Il2CppObjectBase(IntPtr pointer) => this.pointer = pointer;
	}
}

namespace Il2CppInterop.Runtime
{
	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;

		static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
	}

	public class Il2CppException : Exception
	{
		public Il2CppException(IntPtr exception) : base(((Exception)IL2CPP.ObjectAt(exception)).Message) { }

		public static void RaiseExceptionIfNecessary(IntPtr returnedException)
		{
			if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
		}
	}

	public static unsafe class IL2CPP
	{
		sealed class Shadow
		{
			public IntPtr Block;
			public object Target;
			public FieldInfo[] Fields;
			public long[] Words;
		}

		static readonly List<object> s_Objects = new();
		static readonly Dictionary<object, IntPtr> s_Blocks = new(ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, Shadow> s_Shadows = new();
		static readonly List<Shadow> s_ShadowList = new();
		static readonly Dictionary<Assembly, List<MethodBase>> s_Images = new();
		static readonly Dictionary<Type, FieldInfo[]> s_ShadowFields = new();
		const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		internal static object ObjectAt(IntPtr block) => block == IntPtr.Zero ? null : s_Objects[(int)*(long*)block];

		/// <summary>The one block of an object, made on first need; a boxed primitive keeps its value at word 1.</summary>
		internal static IntPtr BlockOf(object value)
		{
			if (value == null) return IntPtr.Zero;
			if (s_Blocks.TryGetValue(value, out var block)) return block;
			var fields = ShadowFields(value.GetType());
			block = Marshal.AllocHGlobal(8 * (2 + fields.Length));
			new Span<long>((void*)block, 2 + fields.Length).Clear();
			*(long*)block = s_Objects.Count;
			s_Objects.Add(value);
			s_Blocks[value] = block;
			if (value is Il2CppObjectBase host) host.pointer = block;
			if (value.GetType().IsPrimitive) *((long*)block + 1) = Encode(value);
			if (fields.Length == 0) return block;
			var shadow = new Shadow { Block = block, Target = value, Fields = fields, Words = new long[fields.Length] };
			s_Shadows[block] = shadow;
			s_ShadowList.Add(shadow);
			Exchange(shadow);
			return block;
		}

		static FieldInfo[] ShadowFields(Type type)
		{
			if (s_ShadowFields.TryGetValue(type, out var fields)) return fields;
			var inherited = type.BaseType == null ? Array.Empty<FieldInfo>() : ShadowFields(type.BaseType);
			var own = s_Images.ContainsKey(type.Assembly) ? type.GetFields(Declared).Where(f => !f.IsStatic) : Enumerable.Empty<FieldInfo>();
			return s_ShadowFields[type] = inherited.Concat(own).ToArray();
		}

		static long Encode(object value) => value switch
		{
			null => 0,
			bool b => b ? 1 : 0,
			int i => i,
			_ when value.GetType().IsValueType => 0,
			_ => BlockOf(value),
		};

		static object Decode(long word, Type type) =>
			type == typeof(bool) ? (byte)word != 0
			: type == typeof(int) ? (int)word
			: ObjectAt((IntPtr)word);

		/// <summary>A word that differs from the one last exchanged was written by a wrapper and goes to the field; otherwise the field goes to the word.</summary>
		static void Exchange(Shadow shadow)
		{
			for (int i = 0; i < shadow.Fields.Length; i++)
			{
				var field = shadow.Fields[i];
				var word = (long*)shadow.Block + 1 + i;
				if (*word != shadow.Words[i]) field.SetValue(shadow.Target, Decode(*word, field.FieldType));
				else *word = Encode(field.GetValue(shadow.Target));
				shadow.Words[i] = *word;
			}
		}

		/// <summary>Brings every shadowed block and its object into line; done around each run of native code.</summary>
		internal static void ExchangeAll()
		{
			for (int i = 0; i < s_ShadowList.Count; i++) Exchange(s_ShadowList[i]);
		}

		/// <summary>Runs wrapper code called back from native code.</summary>
		internal static TResult Callback<TResult>(Func<TResult> call)
		{
			ExchangeAll();
			var result = call();
			ExchangeAll();
			return result;
		}

		public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) =>
			obj == null ? IntPtr.Zero : obj.pointer != IntPtr.Zero ? obj.pointer : BlockOf(obj);

		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
		{
			var block = Il2CppObjectBaseToPtr(obj ?? throw new NullReferenceException());
			if (s_Shadows.TryGetValue(block, out var shadow)) Exchange(shadow);
			return block;
		}

		public static string Il2CppStringToManaged(IntPtr il2CppString) => (string)ObjectAt(il2CppString);

		public static IntPtr ManagedStringToIl2Cpp(string str) => BlockOf(str);

		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
		{
			var image = Assembly.Load(assemblyName.Substring(0, assemblyName.Length - ".dll".Length));
			if (!s_Images.ContainsKey(image)) s_Images[image] = NumberMethods(image);
			return BlockOf(image.GetType(namespaze + "." + className, true));
		}

		/// <summary>IL2CPP's numbering: type by type in metadata order, each followed at once by its nested types.</summary>
		static List<MethodBase> NumberMethods(Assembly image)
		{
			var methods = new List<MethodBase>();
			void Add(Type type)
			{
				methods.AddRange(type.GetMembers(Declared).OfType<MethodBase>().OrderBy(m => m.MetadataToken));
				foreach (var nested in type.GetNestedTypes(Declared).OrderBy(t => t.MetadataToken)) Add(nested);
			}
			foreach (var type in image.GetTypes().Where(t => !t.IsNested).OrderBy(t => t.MetadataToken)) Add(type);
			return methods;
		}

		public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
			BlockOf(((Type)ObjectAt(enclosingType)).GetNestedType(nestedTypeName, Declared));

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
			BlockOf(((Type)ObjectAt(clazz)).GetField(fieldName, Declared));

		public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
			BlockOf(s_Images[((Type)ObjectAt(clazz)).Assembly][token - 0x06000001]);

		public static uint il2cpp_field_get_offset(IntPtr field)
		{
			var info = (FieldInfo)ObjectAt(field);
			return (uint)(8 * (1 + Array.IndexOf(ShadowFields(info.DeclaringType), info)));
		}

		public static void il2cpp_runtime_class_init(IntPtr klass) => RuntimeHelpers.RunClassConstructor(((Type)ObjectAt(klass)).TypeHandle);

		public static IntPtr il2cpp_object_new(IntPtr klass) => BlockOf(RuntimeHelpers.GetUninitializedObject((Type)ObjectAt(klass)));

		public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => method;

		public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + 8;

		/// <summary>Boxes the value of the shadowed field at <paramref name="data"/>.</summary>
		public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
		{
			var shadow = s_ShadowList.First(s => data > s.Block && data < s.Block + 8 * (1 + s.Fields.Length));
			return BlockOf(shadow.Fields[(int)(data - shadow.Block) / 8 - 1].GetValue(shadow.Target));
		}

		public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => *(IntPtr*)targetAddress = gcObj;

		/// <summary>Invokes by reflection; a value type's <c>this</c> is the unboxed address, one word past its box.</summary>
		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
		{
			var info = (MethodBase)ObjectAt(method);
			var target = info.IsStatic ? null : ObjectAt(info.DeclaringType.IsValueType ? obj - 8 : obj);
			var args = info.GetParameters().Select((p, i) => ObjectAt((IntPtr)param[i])).ToArray();
			exc = IntPtr.Zero;
			ExchangeAll();
			object result = null;
			try
			{
				result = info.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				exc = BlockOf(e.InnerException);
			}
			ExchangeAll();
			return BlockOf(result);
		}
	}
}
