/*
 * Process-wide publish/subscribe hub keyed by a message string. Publish calls each callback
 * registered under that message in registration order and passes it the data. Publishing a message
 * that has no subscribers does nothing.
 */
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter
{
    public class MessagePresenter
    {
        private static readonly MessagePresenter _instance = new MessagePresenter();
        public static MessagePresenter Instance => _instance;

        private readonly Dictionary<string, List<Action<object>>> _subscribers = new Dictionary<string, List<Action<object>>>();

        public void Subscribe(string message, Action<object> callback)
        {
            if (!_subscribers.ContainsKey(message))
                _subscribers[message] = new List<Action<object>>();
            // The same callback can be added twice, and it is then called twice for each Publish.
            // Unsubscribe removes one occurrence at a time.
            _subscribers[message].Add(callback);
        }

        public void Unsubscribe(string message, Action<object> callback)
        {
            if (_subscribers.ContainsKey(message))
                _subscribers[message].Remove(callback);
        }

        public void Publish(string message, object data = null)
        {
            if (_subscribers.ContainsKey(message))
            {
                foreach (var callback in _subscribers[message])
                    callback?.Invoke(data);
            }
        }
    }
}
