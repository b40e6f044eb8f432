// Stand-in for VL.Core's EventBridge (outside runtime, written from the callers): an event of an object, by name, as an observable.
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Runtime.CompilerServices;

namespace VL.Core
{
    public static class EventBridge
    {
        static readonly ConditionalWeakTable<object, Dictionary<string, object>> cache = new ConditionalWeakTable<object, Dictionary<string, object>>();

        /// <summary>An event whose arguments are taken as plain objects.</summary>
        public static IObservable<EventPattern<object>> FromEventPattern(object target, string eventName)
        {
            var perTarget = cache.GetOrCreateValue(target);
            lock (perTarget)
            {
                if (!perTarget.TryGetValue(eventName, out var observable))
                    perTarget[eventName] = observable = System.Reactive.Linq.Observable.FromEventPattern(target, eventName);
                return (IObservable<EventPattern<object>>)observable;
            }
        }

        /// <summary>The same observable for the same object and event name, so callers that ask every frame keep one subscription.</summary>
        public static IObservable<EventPattern<TEventArgs>> FromEventPattern<TEventArgs>(object target, string eventName)
        {
            var perTarget = cache.GetOrCreateValue(target);
            lock (perTarget)
            {
                var key = eventName + "|" + typeof(TEventArgs).FullName;
                if (!perTarget.TryGetValue(key, out var observable))
                    perTarget[key] = observable = System.Reactive.Linq.Observable.FromEventPattern<TEventArgs>(target, eventName);
                return (IObservable<EventPattern<TEventArgs>>)observable;
            }
        }
    }
}
