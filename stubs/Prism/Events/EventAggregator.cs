// Stand-in for Prism's event aggregator (Prism is not served by the package registry).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    /// <summary>
    /// Hands out one event instance per event type.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(TEventType), out var existing))
                {
                    existing = new TEventType();
                    _events[typeof(TEventType)] = existing;
                }

                return (TEventType)existing;
            }
        }
    }

    /// <summary>
    /// Keeps the subscribers of an event; Publish calls them in subscription order.
    /// </summary>
    public abstract class EventBase
    {
        /// <summary>
        /// Subscribers are held here by strong references. Prism's PubSubEvent keeps only weak
        /// references by default, so a subscriber whose target has been collected stops being
        /// called. Its Subscribe also returns a SubscriptionToken, which this Subscribe does not.
        /// </summary>
        private readonly List<Delegate> _subscribers = new List<Delegate>();

        protected void AddSubscriber(Delegate action)
        {
            lock (_subscribers)
            {
                _subscribers.Add(action ?? throw new ArgumentNullException(nameof(action)));
            }
        }

        protected void RemoveSubscriber(Delegate action)
        {
            lock (_subscribers)
            {
                _subscribers.Remove(action);
            }
        }

        protected List<Delegate> Subscribers()
        {
            lock (_subscribers)
            {
                return _subscribers.ToList();
            }
        }
    }

    public class PubSubEvent : EventBase
    {
        public void Subscribe(Action action) => AddSubscriber(action);

        public void Unsubscribe(Action action) => RemoveSubscriber(action);

        public void Publish()
        {
            foreach (Action subscriber in Subscribers())
            {
                subscriber();
            }
        }
    }

    public class PubSubEvent<TPayload> : EventBase
    {
        public void Subscribe(Action<TPayload> action) => AddSubscriber(action);

        public void Unsubscribe(Action<TPayload> action) => RemoveSubscriber(action);

        public void Publish(TPayload payload)
        {
            foreach (Action<TPayload> subscriber in Subscribers())
            {
                subscriber(payload);
            }
        }
    }
}
