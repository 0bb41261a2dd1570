/*
 * A bounded last-in-first-out store: list index 0 is the top, and Push drops the oldest item from
 * the end once Count exceeds capacity, so with capacity 3 pushing a, b, c, d leaves d, c, b.
 */
using System.Collections.Generic;

namespace MagicTablet.Utill
{
    class LimitedStack<T>
    {
        readonly int capacity;  // 최대 용량.

        public int Count
        {
            get { return list.Count; }
        }

        List<T> list = new List<T>();

        public LimitedStack(int capacity)
        {
            this.capacity = capacity;
        }

        // 맨 위 항목을 얻어 옵니다.
        internal T Pop()
        {
            // Throws on an empty stack, since list[0] has no element.
            T node = list[0];
            list.RemoveAt(0);
            return node;
        }

        //맨 위에 항목을 추가합니다.
        internal void Push(T state)
        {
            list.Insert(0, state);
            if (list.Count > capacity)
            {
                list.RemoveAt(list.Count - 1);
            }
        }

        // 맨 위의 항목을 보여줍니다.
        internal T Peek()
        {
            return list[0];
        }

        internal void Clear()
        {
            list.Clear();
        }


    }



}
