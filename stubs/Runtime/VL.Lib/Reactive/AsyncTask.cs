// Stand-in for VL.Lib.Reactive.AsyncTask (outside runtime, written from the callers): runs a stateful step on a worker thread when triggered and pushes each result.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace VL.Lib.Reactive
{
    public sealed class AsyncTask<T> : IDisposable
    {
        // A result pushed before Results has a subscriber (the callers subscribe their HoldLatest only
        // after Update started the run) is handed to the next subscriber.
        readonly HandOverSubject<T> results = new HandOverSubject<T>();
        readonly object gate = new object();
        object state;
        bool hasState;
        Task running;
        CancellationTokenSource cancellation;

        public IObservable<T> Results => results;

        public bool InProgress
        {
            get { lock (gate) return running != null && !running.IsCompleted; }
        }

        /// <summary>
        /// With Start a run of body begins on a worker thread (unless one is still running); its result is pushed on
        /// Results. The state is made by create before the first run and handed from run to run. Cancel cancels a running body.
        /// </summary>
        public AsyncTask<T> Update<TState>(Func<TState> create, Func<TState, CancellationToken, Tuple<TState, T>> body, bool start, bool cancel)
        {
            lock (gate)
            {
                if (cancel)
                    cancellation?.Cancel();
                if (start && (running == null || running.IsCompleted))
                {
                    cancellation = new CancellationTokenSource();
                    var token = cancellation.Token;
                    running = Task.Run(() =>
                    {
                        try
                        {
                            TState s;
                            lock (gate)
                            {
                                if (!hasState)
                                {
                                    state = create();
                                    hasState = true;
                                }
                                s = (TState)state;
                            }
                            var t = body(s, token);
                            lock (gate)
                                state = t.Item1;
                            if (!token.IsCancellationRequested)
                                results.OnNext(t.Item2);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        catch (Exception e)
                        {
                            Console.Error.WriteLine("AsyncTask: " + e.Message);
                        }
                    });
                }
            }
            return this;
        }

        public void Dispose()
        {
            lock (gate)
                cancellation?.Cancel();
            (state as IDisposable)?.Dispose();
        }
    }
}
