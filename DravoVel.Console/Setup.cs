// The start: does the Android shell's part (setup, dialogs, presenter and views) on the console.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.Metrics;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Sqlite;
using MvvmCross.Plugins.WebBrowser;
using SQLite;

namespace DravoVel.Console
{
    /// <summary>
    /// Registers the platform services, creates App, loads the phone plugin and starts the app.
    /// Each Start registers everything afresh, so a new Setup resets the app (tests use one each).
    /// </summary>
    public class Setup : IDisposable
    {
        public UiLoop Loop { get; }
        public ConsoleView View { get; }
        public ConsoleDialogs Dialogs { get; }
        public TextWriter Output { get; }

        Setup(TextWriter output)
        {
            Output = TextWriter.Synchronized(output);
            Loop = new UiLoop(Output);
            Dialogs = new ConsoleDialogs(Output);
            View = new ConsoleView(Output, Dialogs);
        }

        public static Setup Start(TextWriter output)
        {
            var setup = new Setup(output);
            setup.Loop.Invoke(setup.Initialize);
            setup.WaitIdle();
            return setup;
        }

        void Initialize()
        {
            Mvx.RegisterSingleton<IMvxMainThreadDispatcher>(Loop);
            Mvx.RegisterSingleton<IMvxViewPresenter>(View);
            Mvx.RegisterSingleton<IMvxSqliteConnectionFactory>(new SqliteConnectionFactory());
            Mvx.RegisterSingleton<IMvxWebBrowserTask>(new WebBrowserTask(Output));
            Mvx.RegisterSingleton<IMvxPluginManager>(new MvxPluginManager("Droid"));
            UserDialogs.Instance = Dialogs;

            new App();
            try
            {
                DravoVel.Plugins.PluginLoader.Instance.EnsureLoaded();
            }
            catch (Exception e)
            {
                Mvx.Trace("The phone plugin is not loaded: " + e.GetBaseException().Message);
            }
            Mvx.Resolve<IMvxAppStart>().Start();
        }

        /// <summary>
        /// Runs input lines through the view on the UI loop, then waits until the app is idle.
        /// </summary>
        public void Run(params string[] lines)
        {
            foreach (var line in lines)
                Loop.Invoke(() => View.Handle(line));
            WaitIdle();
        }

        public void Print()
        {
            Loop.Invoke(View.Print);
        }

        public void WaitIdle()
        {
            Loop.WaitIdle();
        }

        /// <summary>
        /// Polls the condition on the UI loop until it holds or the time is up.
        /// </summary>
        public bool WaitUntil(Func<bool> condition, int timeoutMs = 5000)
        {
            var end = Environment.TickCount64 + timeoutMs;
            bool done = false;
            while (!done && Environment.TickCount64 < end)
            {
                Loop.Invoke(() => done = condition());
                if (!done)
                    Thread.Sleep(10);
            }
            return done;
        }

        public void Dispose()
        {
            Loop.Dispose();
        }
    }

    /// <summary>
    /// The one UI thread: the main-thread dispatcher and the SynchronizationContext that async
    /// continuations started on it return to.
    /// </summary>
    public class UiLoop : SynchronizationContext, IMvxMainThreadDispatcher, IDisposable
    {
        readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        readonly CancellationTokenSource _stop = new CancellationTokenSource();
        readonly TextWriter _out;
        readonly Thread _thread;
        readonly MeterListener _http = new MeterListener();
        int _pending, _requests;
        long _lastActivity;

        public UiLoop(TextWriter output)
        {
            _out = output;
            _thread = new Thread(Run) { IsBackground = true, Name = "UI loop" };
            _thread.Start();

            // Counts the HTTP requests in flight, so that waiting for idle waits for the backend's answers.
            _http.InstrumentPublished = (instrument, listener) =>
            {
                if (instrument.Meter.Name == "System.Net.Http" && instrument.Name == "http.client.active_requests")
                    listener.EnableMeasurementEvents(instrument);
            };
            _http.SetMeasurementEventCallback<long>((instrument, change, tags, state) => Interlocked.Add(ref _requests, (int)change));
            _http.Start();
        }

        void Run()
        {
            SetSynchronizationContext(this);
            try
            {
                foreach (var action in _queue.GetConsumingEnumerable(_stop.Token))
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        _out.WriteLine("! " + e.GetBaseException().Message);
                    }
                    Interlocked.Decrement(ref _pending);
                    _lastActivity = Environment.TickCount64;
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        void Enqueue(Action action)
        {
            Interlocked.Increment(ref _pending);
            _queue.Add(action);
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            Enqueue(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            Invoke(() => d(state));
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        public void RequestMainThreadAction(Action action)
        {
            if (Thread.CurrentThread == _thread)
                action();
            else
                Enqueue(action);
        }

        /// <summary>
        /// Runs the action on the loop and waits for it; its exception is thrown here.
        /// </summary>
        public void Invoke(Action action)
        {
            if (Thread.CurrentThread == _thread)
            {
                action();
                return;
            }

            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Enqueue(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        /// <summary>
        /// Idle: for quietMs the loop has had nothing to run, the thread pool no queued work, no
        /// HTTP request was in flight and the process used under half a core.
        /// </summary>
        public void WaitIdle(int quietMs = 150, int timeoutMs = 10000)
        {
            var end = Environment.TickCount64 + timeoutMs;
            var cpu = Environment.CpuUsage.TotalTime;
            while (Environment.TickCount64 < end)
            {
                var now = Environment.TickCount64;
                var used = Environment.CpuUsage.TotalTime - cpu;
                cpu += used;
                if (ThreadPool.PendingWorkItemCount > 0 || Volatile.Read(ref _requests) > 0 || used.TotalMilliseconds > 5)
                    _lastActivity = now;
                if (Volatile.Read(ref _pending) == 0 && now - _lastActivity >= quietMs)
                    return;
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            _stop.Cancel();
            _http.Dispose();
        }
    }

    /// <summary>
    /// Dialogs on the console: alerts and loading are printed, a confirm waits for y or n.
    /// </summary>
    public class ConsoleDialogs : IUserDialogs
    {
        readonly TextWriter _out;

        public ConsoleDialogs(TextWriter output)
        {
            _out = output;
        }

        public List<string> Alerts { get; } = new List<string>();
        public ConfirmConfig PendingConfirm { get; private set; }

        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            lock (Alerts)
                Alerts.Add(message);
            _out.WriteLine("! " + message);
            return Task.CompletedTask;
        }

        public void Confirm(ConfirmConfig config)
        {
            PendingConfirm = config;
            _out.WriteLine("? " + config.Message + " (y = " + config.OkText + ", n = " + config.CancelText + ")");
        }

        public void ShowLoading(string title, MaskType maskType)
        {
            _out.WriteLine("... " + title);
        }

        public void HideLoading()
        {
        }

        /// <summary>
        /// Answers the pending confirm when the line is y or n.
        /// </summary>
        public bool Answer(string line)
        {
            var config = PendingConfirm;
            if (config == null || (line != "y" && line != "n"))
                return false;
            PendingConfirm = null;
            config.OnAction?.Invoke(line == "y");
            return true;
        }
    }

    class SqliteConnectionFactory : IMvxSqliteConnectionFactory
    {
        public SQLiteConnection GetConnection(string name)
        {
            var folder = Environment.GetEnvironmentVariable("DRAVOVEL_DATA");
            var path = Path.Combine(string.IsNullOrEmpty(folder) ? Directory.GetCurrentDirectory() : folder, name + ".db3");
            return new SQLiteConnection(path, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex);
        }
    }

    class WebBrowserTask : IMvxWebBrowserTask
    {
        readonly TextWriter _out;

        public WebBrowserTask(TextWriter output)
        {
            _out = output;
        }

        public void ShowWebPage(string url)
        {
            _out.WriteLine("-> open " + url);
        }
    }
}
