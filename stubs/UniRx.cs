// Stand-in for UniRx: a Subject and Subscribe(Action), handed on to System.Reactive.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace UniRx
{
	/// <summary>
	/// Unlike UniRx's Subject, this one has no OnError, OnCompleted or Dispose.
	/// </summary>
	public class Subject<T> : Il2CppObjectBase, IObservable<T>
	{
		readonly System.Reactive.Subjects.Subject<T> _subject = new();

		public Subject() { }

		public Subject(IntPtr pointer) : base(pointer) { }

		public void OnNext(T value) => _subject.OnNext(value);

		public IDisposable Subscribe(IObserver<T> observer) => _subject.Subscribe(observer);
	}

	public static class ObservableExtensions
	{
		public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext) => System.ObservableExtensions.Subscribe(source, onNext);
	}
}
