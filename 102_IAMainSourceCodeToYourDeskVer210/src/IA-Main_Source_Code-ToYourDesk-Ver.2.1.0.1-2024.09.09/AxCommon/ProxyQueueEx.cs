/*
 * Double buffer of two queues: producers push into the active one while a consumer takes the
 * other. Pop flips QNo and returns the queue that was active before the flip. For example, with
 * QNo at 0 pushes go to Queue1; Pop then sets QNo to 1 and returns Queue1, while new pushes land
 * in Queue2.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace TorneNex
{
    public class ProxyQueueEx<T>
    {
        readonly ConcurrentQueue<T> Queue1 = new ConcurrentQueue<T>();
        readonly ConcurrentQueue<T> Queue2 = new ConcurrentQueue<T>();

        private int QNo = 0;

        public void Push(T data)
        {
            try
            {
                var q = Queue(); // push 
                q?.Enqueue(data);
            }
            catch { }
        }

        public ConcurrentQueue<T> Pop() // 詢問使用此方法時 推送的指標會轉到另一個queue上
        {
            QNo = QNo == 0 ? 1 : 0;

            return Queue(false);
        }

        public ConcurrentQueue<T> Queue(bool push=true)
        {
            if ( push )
                return QNo == 0 ? Queue1 : Queue2;
            else
                return QNo == 0 ? Queue2 : Queue1;
        }

        public void Reset()
        {
            try
            {
                // Clears both queues and starts again with Queue1 active.
                QNo = 0;
                T tmp;

                while (!Queue2.IsEmpty)
                    Queue2.TryDequeue(out tmp);
                while (!Queue1.IsEmpty)
                    Queue1.TryDequeue(out tmp);
            }
            catch { }
        }
    }
}
