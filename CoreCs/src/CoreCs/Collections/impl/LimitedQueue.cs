using System.Collections.Generic;

namespace CoreCs.Collections.impl
{
	/// <summary>
	/// Очередь, вмещающая не более <see cref="Limit"/> элементов. При очередном Enqueue первый элемент удаляется.
	/// </summary>
	public class LimitedQueue<T> : Queue<T>
    {
        int m_Limit = -1;

        public LimitedQueue(int Limit)
            : base(Limit)
        {
			this.Limit = Limit;
        }

        public int Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }
        
        public new void Enqueue(T item)
        {
            if (Count >= Limit)
                Dequeue();

            base.Enqueue(item);
        }
    }
}
