// Part of the host (stubs/Host), which does the Android head's part on this machine: the app's main
// thread, a message loop that runs what is posted to it, as Android's UI thread does.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Lagartas.Host
{
    public sealed class MainThread : SynchronizationContext
    {
        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly Thread _thread;

        public MainThread()
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        /// <summary>Errors that reached the loop unhandled, as they would crash the app.</summary>
        public List<Exception> Errors { get; } = new List<Exception>();

        /// <summary>Runs after each action, as the platform's own work after an event.</summary>
        public event Action Idle;

        public bool IsCurrent => Thread.CurrentThread == _thread;

        /// <summary>Whether nothing waits to run.</summary>
        public bool IsIdle => _queue.Count == 0;

        private void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                    Idle?.Invoke();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("UNHANDLED: " + e);
                    lock (Errors)
                        Errors.Add(e);
                }
            }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            _queue.Add(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            Run(() => { d(state); return true; }).GetAwaiter().GetResult();
        }

        /// <summary>Runs a function on the main thread and gives its result.</summary>
        public Task<T> Run<T>(Func<T> function)
        {
            var result = new TaskCompletionSource<T>();
            _queue.Add(() =>
            {
                try
                {
                    result.SetResult(function());
                }
                catch (Exception e)
                {
                    result.SetException(e);
                }
            });
            return result.Task;
        }

        /// <summary>Runs an action on the main thread and waits for the task that it starts.</summary>
        public Task Run(Func<Task> action)
        {
            return Run<Task>(action).Unwrap();
        }
    }
}
