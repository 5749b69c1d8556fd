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

	public class IObservable<T> : Object where T : Il2CppObjectBase
	{
		public IObservable(IntPtr pointer) : base(pointer) { }

		/// <summary>UniRx-style: <paramref name="onNext"/> gets each native value the observable publishes, as a <typeparamref name="T"/>.</summary>
		public IDisposable Subscribe(Action<T> onNext)
		{
			var observer = NativeCall.Over<T>(x => { onNext(x); return true; }, out var native);
			return (IDisposable)typeof(System.IObservable<>).MakeGenericType(native).GetMethod("Subscribe").Invoke(IL2CPP.ObjectAt(Pointer), new[] { observer });
		}
	}

	public class Predicate<T> : Object where T : Il2CppObjectBase
	{
		public Predicate(IntPtr pointer) : base(pointer) { }

		/// <summary>A native predicate over the class behind <typeparamref name="T"/>, that hands each native object to <paramref name="predicate"/> as a <typeparamref name="T"/>.</summary>
		public static implicit operator Predicate<T>(System.Predicate<T> predicate)
		{
			if (predicate == null) return null;
			var call = NativeCall.Over<T>(x => predicate(x), out var native);
			var method = Delegate.CreateDelegate(typeof(System.Predicate<>).MakeGenericType(native), call, "Invoke");
			return new Predicate<T>(IL2CPP.BlockOf(method));
		}
	}

	static class NativeCall
	{
		/// <summary>A call that native code makes with objects of the class behind <typeparamref name="T"/>.</summary>
		public static object Over<T>(Func<T, bool> call, out Type native) where T : Il2CppObjectBase
		{
			native = (Type)IL2CPP.ObjectAt(Il2CppClassPointerStore<T>.NativeClassPtr);
			return Activator.CreateInstance(typeof(NativeCall<,>).MakeGenericType(typeof(T), native), call);
		}
	}

	/// <summary>Native code calling back into wrapper code: each native argument is wrapped as a <typeparamref name="T"/>.</summary>
	sealed class NativeCall<T, TNative> : System.IObserver<TNative> where T : Il2CppObjectBase
	{
		readonly Func<T, bool> _call;

		public NativeCall(Func<T, bool> call) => _call = call;

		public bool Invoke(TNative value) =>
			IL2CPP.Callback(() => _call((T)Activator.CreateInstance(typeof(T), IL2CPP.BlockOf(value))));

		public void OnNext(TNative value) => Invoke(value);

		public void OnError(Exception error) { }

		public void OnCompleted() { }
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
