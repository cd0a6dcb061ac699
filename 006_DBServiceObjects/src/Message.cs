/*
 * Wraps one request or reply as a MessageType plus an ordered payload list; Has checks an index
 * and type, while Get casts without checking.
 */
using System;
using System.Collections.Generic;

namespace DBService.Objects
{
    [Serializable]
    public class Message
    {
        public MessageType Type;
        public List<object> Data;

        public Message()
        {
        }

        public Message(MessageType type)
        {
            Type = type;
        }

        public Message(MessageType type, List<object> data)
        {
            Type = type;
            Data = data;
        }

        public Message(MessageType type, params object[] args)
        {
            Type = type;
            Data = new List<object>();
            foreach (var t in args)
            {
                Data.Add(t);
            }
        }

        public bool HasError {  get { return Type == MessageType.Exception; } }

        /// <summary>
        /// True when Data is null, empty or starts with a null item, because null fails the type
        /// test in Has; Count then gives 0 despite later items.
        /// </summary>
        public bool IsEmpty { get { return !Has<object>(0); } }

        public int Count { get { return IsEmpty ? 0 : Data.Count; } }

        public T Get<T>()
        {
            return Get<T>(0);
        }

        public bool Has<T>(int index)
        {
            return Data != null && 0 <= index && index < Data.Count && Data[index] is T;
        }

        public T Get<T>(int index)
        {
            // Throws if the index is out of range or the item isn't a T.
            return (T) Data[index];
        }

        public object[] GetRow(int index = 0)
        {
            return Get<object[]>(index);
        }
    }
}
