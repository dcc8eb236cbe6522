// Stand-in for the phone's UI thread (Android's main looper): one thread that runs the app's
// work in order, with a SynchronizationContext so that awaits come back to it.
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace MobileDevice
{
    public sealed class MainThread : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback Callback, object State)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();
        readonly Thread _thread;
        int _queued;
        int _running;

        public MainThread()
        {
            _thread = new Thread(Run) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        /// <summary>Runs on this thread after each piece of work (the platform keeps its pages in step here).</summary>
        public Action AfterEach { get; set; }

        /// <summary>An exception that escaped the app's work (on a phone the app would crash).</summary>
        public event Action<Exception> Crashed;

        public bool IsCurrent => Thread.CurrentThread == _thread;

        /// <summary>Work posted and not yet run (the caller's own item not counted when on this thread).</summary>
        public int Queued => Volatile.Read(ref _queued) - (IsCurrent ? 1 : 0);

        /// <summary>async void methods (event handlers, commands) started here and not yet finished.</summary>
        public int Running => Volatile.Read(ref _running);

        public override void Post(SendOrPostCallback d, object state)
        {
            Interlocked.Increment(ref _queued);
            _queue.Add((d, state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsCurrent)
                d(state);
            else
                Invoke(() => { d(state); return 0; });
        }

        public override void OperationStarted() => Interlocked.Increment(ref _running);

        public override void OperationCompleted() => Interlocked.Decrement(ref _running);

        public override SynchronizationContext CreateCopy() => this;

        /// <summary>Runs f on this thread and waits for it; its exception comes back to the caller.</summary>
        public T Invoke<T>(Func<T> f)
        {
            if (IsCurrent)
                return f();
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(_ =>
            {
                try { done.SetResult(f()); }
                catch (Exception e) { done.SetException(e); }
            }, null);
            return done.Task.GetAwaiter().GetResult();
        }

        public void Invoke(Action a) => Invoke(() => { a(); return 0; });

        void Guard(Action a)
        {
            try { a?.Invoke(); }
            catch (Exception e) { Crashed?.Invoke(e); }
        }

        void Run()
        {
            SetSynchronizationContext(this);
            foreach (var (callback, state) in _queue.GetConsumingEnumerable())
            {
                Guard(() => callback(state));
                Guard(AfterEach);
                Interlocked.Decrement(ref _queued);
            }
        }
    }
}
