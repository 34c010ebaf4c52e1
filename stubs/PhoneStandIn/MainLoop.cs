// Stand-in for the phone's main (UI) thread: a single-thread SynchronizationContext. Whatever the app
// posts to it (continuations of its async methods, BeginInvokeOnMainThread, timer and animation
// ticks) runs on the thread that runs the loop, and the loop keeps running while an async void
// method, a timer or an animation is still going. Exceptions from the app are not caught.
using System;
using System.Collections.Generic;
using System.Threading;

namespace PhoneStandIn
{
    public class MainLoop : SynchronizationContext
    {
        readonly Queue<Action> _work = new Queue<Action>();
        int _pending;
        Thread _thread;

        public bool IsMainThread => Thread.CurrentThread == _thread;

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (_work)
            {
                _work.Enqueue(() => d(state));
                Monitor.Pulse(_work);
            }
        }

        public override SynchronizationContext CreateCopy() => this;

        public override void OperationStarted() => Interlocked.Increment(ref _pending);

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref _pending);
            Post(_ => { }, null);
        }

        /// <summary>
        /// Runs action on the calling thread as the main thread, then everything it leaves to do,
        /// until nothing is left.
        /// </summary>
        public void Run(Action action)
        {
            var previous = Current;
            _thread = Thread.CurrentThread;
            SetSynchronizationContext(this);
            try
            {
                Post(_ => action(), null);
                while (true)
                {
                    Action next;
                    lock (_work)
                    {
                        while (_work.Count == 0)
                        {
                            if (Volatile.Read(ref _pending) == 0)
                                return;
                            Monitor.Wait(_work);
                        }
                        next = _work.Dequeue();
                    }
                    next();
                }
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }
    }
}
