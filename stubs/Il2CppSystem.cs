// Stand-in for Il2CppSystem, the interop view of the IL2CPP build's mscorlib: each class wraps a
// native object by its pointer.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(IntPtr pointer) : base(pointer) { }
	}

	public class ValueType : Object
	{
		public ValueType(IntPtr pointer) : base(pointer) { }
	}

	public class IObservable<T> : Object
	{
		public IObservable(IntPtr pointer) : base(pointer) { }
	}

	public class Predicate<T> : Object where T : Il2CppObjectBase
	{
		public Predicate(IntPtr pointer) : base(pointer) { }

		/// <summary>A native predicate over the class behind <typeparamref name="T"/>, that hands each native object to <paramref name="predicate"/> as a <typeparamref name="T"/>.</summary>
		public static implicit operator Predicate<T>(System.Predicate<T> predicate)
		{
			if (predicate == null) return null;
			var native = (Type)IL2CPP.ObjectAt(Il2CppClassPointerStore<T>.NativeClassPtr);
			var call = Activator.CreateInstance(typeof(NativeCall<,>).MakeGenericType(typeof(T), native), predicate);
			var method = Delegate.CreateDelegate(typeof(System.Predicate<>).MakeGenericType(native), call, "Invoke");
			return new Predicate<T>(IL2CPP.BlockOf(method));
		}
	}

	/// <summary>Native code calling back into wrapper code: each native argument is wrapped as a <typeparamref name="T"/>.</summary>
	sealed class NativeCall<T, TNative> where T : Il2CppObjectBase
	{
		readonly System.Predicate<T> _predicate;

		public NativeCall(System.Predicate<T> predicate) => _predicate = predicate;

		public bool Invoke(TNative value) =>
			IL2CPP.Callback(() => _predicate((T)Activator.CreateInstance(typeof(T), IL2CPP.BlockOf(value))));
	}

	namespace Collections.Generic
	{
		public class List<T> : Object
		{
			public List(IntPtr pointer) : base(pointer) { }
		}
	}

	namespace Runtime.CompilerServices
	{
		public class IAsyncStateMachine : Object
		{
			public IAsyncStateMachine(IntPtr pointer) : base(pointer) { }
		}

		public class AsyncVoidMethodBuilder : ValueType
		{
			public AsyncVoidMethodBuilder(IntPtr pointer) : base(pointer) { }
		}
	}
}
