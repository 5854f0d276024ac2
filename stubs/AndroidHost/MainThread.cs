// Stand-in for the phone's main (UI) thread: one thread that runs, in order, what is dispatched to
// it. MAUI's Dispatcher, MainThread and Blazor's renderer all run on it, as on Android.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace AndroidHost;

public sealed class MainThreadDispatcher : IDispatcher, IDispatcherProvider
{
    private readonly BlockingCollection<Action> _queue = new();
    private readonly Thread _thread;

    public MainThreadDispatcher()
    {
        _thread = new Thread(Run) { IsBackground = true, Name = "main" };
        _thread.Start();
    }

    public bool IsDispatchRequired => Thread.CurrentThread != _thread;

    public bool Dispatch(Action action)
    {
        _queue.Add(action);
        // Always true here, even once the thread is gone; on Android, Handler.post gives false
        // while its looper is quitting.
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        _ = Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => new MainThreadTimer(this);

    /// <summary>The phone has one UI thread, so every thread gets its dispatcher.</summary>
    public IDispatcher GetForCurrentThread() => this;

    private void Run()
    {
        SynchronizationContext.SetSynchronizationContext(new MainThreadContext(this));
        foreach (var action in _queue.GetConsumingEnumerable())
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                // Android would end the app; the host reports it and goes on.
                Console.Error.WriteLine(exception);
            }
        }
    }

    private sealed class MainThreadContext(MainThreadDispatcher dispatcher) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state) => dispatcher.Dispatch(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (dispatcher.IsDispatchRequired)
            {
                dispatcher.DispatchAsync(() => d(state)).GetAwaiter().GetResult();
            }
            else
            {
                d(state);
            }
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    private sealed class MainThreadTimer(MainThreadDispatcher dispatcher) : IDispatcherTimer
    {
        private Timer _timer;

        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer != null;

        public event EventHandler Tick;

        public void Start()
        {
            Stop();
            _timer = new Timer(_ => dispatcher.Dispatch(() =>
            {
                if (!IsRepeating)
                {
                    Stop();
                }
                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}

/// <summary>Blazor's dispatcher for the web view: the main thread, as MAUI's BlazorWebView uses.</summary>
public sealed class BlazorMainThreadDispatcher(IDispatcher main) : Microsoft.AspNetCore.Components.Dispatcher
{
    public override bool CheckAccess() => !main.IsDispatchRequired;

    public override Task InvokeAsync(Action workItem) => InvokeAsync(() =>
    {
        workItem();
        return Task.CompletedTask;
    });

    public override Task InvokeAsync(Func<Task> workItem) => InvokeAsync(async () =>
    {
        await workItem();
        return true;
    });

    public override Task<TResult> InvokeAsync<TResult>(Func<TResult> workItem) => InvokeAsync(() => Task.FromResult(workItem()));

    public override Task<TResult> InvokeAsync<TResult>(Func<Task<TResult>> workItem)
    {
        if (!CheckAccess())
        {
            return main.DispatchAsync(workItem);
        }
        try
        {
            return workItem();
        }
        catch (Exception exception)
        {
            return Task.FromException<TResult>(exception);
        }
    }
}
