/*
 * A sorted list acting as a queue: Enqueue inserts each item at its sorted position, and Dequeue
 * and Peek read the front, throwing when empty.
 */
using System.Collections;

namespace FennoNo.PlugIn.KissConnector
{
    /// <summary>Queue ordered by the items' CompareTo; items that compare equal keep their arrival order.</summary>
    public class PriorityQueue<T> : IEnumerable<T> where T : IComparable<T>
    {
        private readonly List<T> items = new List<T>();

        public void Enqueue(T item)
        {
            // The new item goes after the last element that is not greater. Example: keys
            // [1,2,2,3] plus a new 2 put it at index 3, behind the existing 2s. An empty list
            // gives -1, so the insert lands at 0.
            int index = items.FindLastIndex(x => x.CompareTo(item) <= 0);
            items.Insert(index + 1, item);
        }

        public T Dequeue()
        {
            T item = Peek();
            items.RemoveAt(0);
            return item;
        }

        public T Peek()
        {
            if (items.Count == 0)
                throw new InvalidOperationException("The queue is empty.");
            return items[0];
        }

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
