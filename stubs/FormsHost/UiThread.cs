// Stand-in for the Android UI thread (Looper/Handler) and its Choreographer: one thread that runs posted actions in
// order, Device timers and the animation ticker, with a SynchronizationContext so awaits come back to it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace FormsHost
{
    internal sealed class UiThread : SynchronizationContext
    {
        /// <summary>
        /// Frames come every 16 ms of the stopwatch, not on the display's vsync as Choreographer's
        /// do.
        /// </summary>
        const int FrameMilliseconds = 16;

        sealed class Timer
        {
            public long Due;
            public long Interval;
            public Func<bool> Callback;
            public int Ticks;
        }

        readonly object gate = new object();
        readonly Queue<Action> queue = new Queue<Action>();
        readonly List<Timer> timers = new List<Timer>();
        readonly List<Exception> errors = new List<Exception>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        readonly Thread thread;
        Action frame;
        long nextFrame;
        bool busy;
        int operations;

        public UiThread()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "UI thread" };
            thread.Start();
        }

        public bool IsCurrent => Thread.CurrentThread == thread;

        /// <summary>
        /// Post queues the callback on this thread in order, where the base SynchronizationContext
        /// hands it to the thread pool.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) => Enqueue(() => d(state));

        /// <summary>
        /// Send runs the callback on the UI thread and blocks until it has run, where the base
        /// class runs it at once on the calling thread.
        /// </summary>
        public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));

        /// <summary>
        /// CreateCopy returns this same context, where the base class returns a new plain
        /// SynchronizationContext.
        /// </summary>
        public override SynchronizationContext CreateCopy() => this;

        /// <summary>
        /// OperationStarted and OperationCompleted keep a count that WaitIdle reads; the base class
        /// does nothing in them.
        /// </summary>
        public override void OperationStarted() => Interlocked.Increment(ref operations);

        public override void OperationCompleted() => Interlocked.Decrement(ref operations);

        public void Enqueue(Action action)
        {
            lock (gate)
            {
                queue.Enqueue(action);
                Monitor.PulseAll(gate);
            }
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (gate)
            {
                long ms = (long)interval.TotalMilliseconds;
                timers.Add(new Timer { Due = clock.ElapsedMilliseconds + ms, Interval = ms, Callback = callback });
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Calls frame once per display frame until StopFrames (the animation ticker).</summary>
        public void StartFrames(Action frame)
        {
            lock (gate)
            {
                this.frame = frame;
                nextFrame = clock.ElapsedMilliseconds + FrameMilliseconds;
                Monitor.PulseAll(gate);
            }
        }

        public void StopFrames()
        {
            lock (gate)
            {
                frame = null;
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Runs the action on this thread and returns when it has run; its exception is thrown here.</summary>
        public void Invoke(Action action)
        {
            if (IsCurrent)
            {
                action();
                return;
            }
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Enqueue(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
                throw new InvalidOperationException("The action failed on the UI thread.", error);
        }

        /// <summary>
        /// Waits until nothing is queued or running, no async void method started on this thread is unfinished, no
        /// animation runs, and every live timer has ticked at least once since the call.
        /// </summary>
        public void WaitIdle(TimeSpan timeout)
        {
            if (IsCurrent)
                throw new InvalidOperationException("WaitIdle is called from another thread than the UI thread.");
            long end = clock.ElapsedMilliseconds + (long)timeout.TotalMilliseconds;
            Dictionary<Timer, int> ticksAtStart;
            lock (gate)
                ticksAtStart = timers.ToDictionary(t => t, t => t.Ticks);
            int idleChecks = 0;
            lock (gate)
            {
                while (true)
                {
                    ThrowErrors();
                    bool idle = queue.Count == 0 && !busy && frame == null && Volatile.Read(ref operations) == 0
                        && timers.All(t => t.Ticks > (ticksAtStart.TryGetValue(t, out int n) ? n : 0));
                    // idle twice in a row, a few milliseconds apart, so work handed to the thread pool can post back
                    idleChecks = idle ? idleChecks + 1 : 0;
                    if (idleChecks == 2)
                        return;
                    if (clock.ElapsedMilliseconds > end)
                        throw new TimeoutException($"The UI thread is still busy: {queue.Count} queued, {operations} async operations, "
                            + $"{timers.Count} timers, animation {(frame != null ? "running" : "stopped")}.");
                    Monitor.Wait(gate, 5);
                }
            }
        }

        void ThrowErrors()
        {
            if (errors.Count == 0)
                return;
            Exception[] thrown = errors.ToArray();
            errors.Clear();
            throw new AggregateException("Unhandled exception on the UI thread.", thrown);
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            while (true)
            {
                Action next = null;
                lock (gate)
                {
                    while (next == null)
                    {
                        long now = clock.ElapsedMilliseconds;
                        long wait = Timeout.Infinite;
                        if (queue.Count > 0)
                        {
                            next = queue.Dequeue();
                            break;
                        }
                        Timer due = null;
                        foreach (Timer t in timers)
                            if (due == null || t.Due < due.Due)
                                due = t;
                        if (due != null && due.Due <= now)
                        {
                            next = () => Tick(due);
                            break;
                        }
                        if (due != null)
                            wait = (int)(due.Due - now);
                        if (frame != null)
                        {
                            if (nextFrame <= now)
                            {
                                nextFrame = now + FrameMilliseconds;
                                next = frame;
                                break;
                            }
                            wait = wait == Timeout.Infinite ? nextFrame - now : Math.Min(wait, nextFrame - now);
                        }
                        Monitor.Wait(gate, (int)wait);
                    }
                    busy = true;
                }
                try
                {
                    next();
                }
                catch (Exception e)
                {
                    // An exception from a posted action is kept for WaitIdle and the loop goes on,
                    // whereas an uncaught exception on Android's main thread ends the app.
                    lock (gate)
                        errors.Add(e);
                    Console.Error.WriteLine("Unhandled exception on the UI thread: " + e);
                }
                lock (gate)
                {
                    busy = false;
                    Monitor.PulseAll(gate);
                }
            }
        }

        void Tick(Timer timer)
        {
            bool again = false;
            try
            {
                again = timer.Callback();
            }
            finally
            {
                lock (gate)
                {
                    timer.Ticks++;
                    if (again)
                        timer.Due = clock.ElapsedMilliseconds + timer.Interval;
                    else
                        timers.Remove(timer);
                }
            }
        }
    }
}
