// Stands in for Android's main (UI) thread and its Looper: the SynchronizationContext that
// Android.App.Application.SynchronizationContext gives. There is no looper thread of its own:
// posted work waits in a queue until the host pumps it.
//
// Host and tests:
//   RunUntilIdle()         runs queued work until the queue has stayed empty for a quiet period
//                          (300 ms) with no async-void operation outstanding (a pending AlertDialog
//                          counts as idle: the app waits for the user), or until 30 s have passed.
//                          Returns true when idle, false on timeout.
//   RunUntil(cond, ms)     runs queued work until cond() is true (checked on the UI thread) or the
//                          time is up; returns cond's last answer.
//   Send(d, state)         runs d inline on the pumping thread, or inline when nobody pumps (the
//                          caller is the UI thread for that call); otherwise waits until the
//                          pumping thread has run it.
//   Post(d, state)         queues d; safe from any thread.
// While work runs, SynchronizationContext.Current is this context. An exception thrown by the work
// (the crash of a phone's UI thread) leaves RunUntilIdle / RunUntil / Send to the caller.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Android.App
{
    public sealed class UiThread : SynchronizationContext
    {
        const int QuietMs = 300;
        const int IdleTimeoutMs = 30000;

        readonly object _lock = new object();
        readonly Queue<(SendOrPostCallback callback, object state)> _queue = new Queue<(SendOrPostCallback, object)>();
        Thread _owner;      // the thread acting as the UI thread right now, or null
        int _ownerDepth;
        int _outstanding;   // async-void operations started and not completed

        internal bool IsCurrentThread
        {
            get { lock (_lock) { return _owner == Thread.CurrentThread; } }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (_lock)
            {
                _queue.Enqueue((d, state));
                Monitor.PulseAll(_lock);
            }
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (TryEnter())
            {
                var previous = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(this);
                try
                {
                    d(state);
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(previous);
                    Exit();
                }
                return;
            }

            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(_ =>
                {
                    try { d(state); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                }, null);
                done.Wait();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        public override void OperationStarted()
        {
            Interlocked.Increment(ref _outstanding);
        }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref _outstanding);
        }

        public bool RunUntilIdle()
        {
            return Pump(quiet => quiet.ElapsedMilliseconds >= QuietMs
                                 && (Volatile.Read(ref _outstanding) <= 0 || AlertDialog.Pending != null),
                        IdleTimeoutMs);
        }

        public bool RunUntil(Func<bool> condition, int timeoutMs)
        {
            return Pump(_ => condition(), timeoutMs);
        }

        bool Pump(Func<Stopwatch, bool> done, int timeoutMs)
        {
            Enter();
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(this);
            try
            {
                var total = Stopwatch.StartNew();
                var quiet = Stopwatch.StartNew();
                while (true)
                {
                    (SendOrPostCallback callback, object state) work = default;
                    bool found;
                    lock (_lock)
                    {
                        found = _queue.Count > 0;
                        if (found)
                        {
                            work = _queue.Dequeue();
                        }
                    }

                    if (found)
                    {
                        work.callback(work.state);
                        quiet.Restart();
                        continue;
                    }

                    if (done(quiet))
                    {
                        return true;
                    }
                    if (total.ElapsedMilliseconds >= timeoutMs)
                    {
                        return false;
                    }

                    lock (_lock)
                    {
                        if (_queue.Count == 0)
                        {
                            Monitor.Wait(_lock, 20);
                        }
                    }
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
                Exit();
            }
        }

        // Becomes the UI thread, waiting while another thread pumps.
        void Enter()
        {
            lock (_lock)
            {
                while (_owner != null && _owner != Thread.CurrentThread)
                {
                    Monitor.Wait(_lock);
                }
                _owner = Thread.CurrentThread;
                _ownerDepth++;
            }
        }

        // Becomes the UI thread only if no other thread is it.
        bool TryEnter()
        {
            lock (_lock)
            {
                if (_owner != null && _owner != Thread.CurrentThread)
                {
                    return false;
                }
                _owner = Thread.CurrentThread;
                _ownerDepth++;
                return true;
            }
        }

        void Exit()
        {
            lock (_lock)
            {
                if (--_ownerDepth == 0)
                {
                    _owner = null;
                    Monitor.PulseAll(_lock);
                }
            }
        }
    }
}
