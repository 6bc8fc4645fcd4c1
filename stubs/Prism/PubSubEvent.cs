// Stand-in for Prism.Core's Prism.Events (not served by the package registry here): the event
// base classes and an event aggregator, only the members this program calls.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public class EventAggregator
    {
        readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

        public TEventType GetEvent<TEventType>() where TEventType : new()
        {
            lock (events)
            {
                if (!events.TryGetValue(typeof(TEventType), out object ev))
                {
                    ev = new TEventType();
                    events[typeof(TEventType)] = ev;
                }
                return (TEventType)ev;
            }
        }
    }

    public class PubSubEvent
    {
        readonly List<Action> subscribers = new List<Action>();

        public void Subscribe(Action action)
        {
            // A strong reference with no token; Prism holds weak references by default and returns
            // a token.
            lock (subscribers) subscribers.Add(action);
        }

        public void Publish()
        {
            Action[] copy;
            lock (subscribers) copy = subscribers.ToArray();
            foreach (Action action in copy) action();
        }
    }

    public class PubSubEvent<TPayload>
    {
        readonly List<Action<TPayload>> subscribers = new List<Action<TPayload>>();

        public void Subscribe(Action<TPayload> action)
        {
            lock (subscribers) subscribers.Add(action);
        }

        public void Publish(TPayload payload)
        {
            Action<TPayload>[] copy;
            lock (subscribers) copy = subscribers.ToArray();
            foreach (Action<TPayload> action in copy) action(payload);
        }
    }
}
