/*
 * Keeps a list of callbacks for each message name, which makes a simple string-keyed message bus.
 * Subscribe appends to the list. Publish runs each callback synchronously on the caller's thread,
 * in subscription order, and passes the same data object to all of them.
 */
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter
{
    public class MessagePresenter
    {
        /// <summary>
        /// A name's list is created on its first Subscribe and is never removed. A callback added
        /// twice is stored twice and invoked twice per Publish.
        /// </summary>
        private readonly Dictionary<string, List<Action<object>>> _subscribers = new Dictionary<string, List<Action<object>>>();

        private static readonly MessagePresenter _instance = new MessagePresenter();

        public static MessagePresenter Instance => _instance;

        public MessagePresenter() { }

        /// <summary>
        /// 订阅消息,回调 
        /// </summary>
        /// <param name="message">消息名称</param>
        /// <param name="callback">委托回调</param>
        public void Subscribe(string message, Action<object> callback)
        {
            if (!_subscribers.ContainsKey(message)) _subscribers[message] = new List<Action<object>>();
            _subscribers[message].Add(callback);
        }

        /// <summary>
        /// 取消订阅
        /// </summary>
        /// <param name="message">消息名称</param>
        /// <param name="callback">委托回调</param>
        public void Unsubscribe(string message, Action<object> callback)
        {
            // List.Remove drops only the first equal delegate, so one call undoes one Subscribe.
            // An unknown name or callback is ignored.
            if (_subscribers.ContainsKey(message)) _subscribers[message].Remove(callback);
        }

        /// <summary>
        /// 发布消息
        /// </summary>
        /// <param name="message">消息名称</param>
        /// <param name="data">消息数据</param>
        public void Publish(string message, object data = null)
        {
            if (_subscribers.ContainsKey(message))
            {
                foreach (var action in _subscribers[message]) action?.Invoke(data);
            }
        }
    }
}
