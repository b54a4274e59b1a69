/*
 * Keeps a fixed-size array of threads, with each slot indexed by a ThreadSeq value. Set stores and
 * starts a thread in its slot, Join waits for it, and Abort waits briefly and then aborts it. Any
 * call whose index is at or beyond the pool size does nothing.
 */
using System.Linq;
using System.Threading;

namespace DALVIREL
{
    class ThreadPool
    {
        readonly Thread[] TPool;

        public ThreadPool(int count = 20)
        {   //20: test - future:BOND, OPTN / kospi:OVT, IDX, TSE, MBPS, BOND
            TPool = new Thread[count];
        }

        //스레드 강제 종료
        public void Abort(ThreadSeq seq)
        {
            int n = (int)seq;
            if (n < TPool.Count())
            {
                Thread thread = TPool[n];
                if (thread != null && thread.IsAlive)
                {
                    // Abort is called after this wait whether or not the thread finished within
                    // 5000 ms.
                    thread.Join(5000);       //5초 대기
                    thread.Abort();
                }
            }
        }

        public void Join(ThreadSeq seq)
        {
            int n = (int)seq;
            if (n < TPool.Count())
            {
                Thread thread = TPool[n];
                if (thread != null && thread.IsAlive)
                    thread.Join();
            }
        }

        public void Set(ThreadSeq seq, Thread thread)
        {
            int n = (int)seq;
            if (n < TPool.Count() && thread != null)
            {
                // Storing a new thread here does not stop or wait for the thread previously held
                // in the slot.
                TPool[n] = thread;
                thread.Name = $"{seq}";
                // Background threads do not keep the process running once all foreground threads
                // end.
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }
}
