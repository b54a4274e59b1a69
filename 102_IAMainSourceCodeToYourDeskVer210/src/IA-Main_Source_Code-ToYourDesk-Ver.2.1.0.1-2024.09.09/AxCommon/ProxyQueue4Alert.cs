/*
 * A concurrent queue with a gate that lets a consumer hold off new pushes while it drains. Push
 * spins until no pop lock is held. PopLock raises the flag, then waits for a push in progress to
 * finish. Each PopLock must be followed by PopUnlock, or Push spins forever.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;



namespace TorneNex
{
    public class ProxyQueue<T> : ConcurrentQueue<T>
    {
        private long push_lock = 0;
        private long pop_lock = 0;

        public void Push(T data)
        {
            try
            {
                SpinWait.SpinUntil(() => Interlocked.Read(ref pop_lock) == 0);

                Interlocked.Increment(ref push_lock);
                Enqueue(data);
            }
            catch (Exception) { }
            finally
            {
                // The flag is set to 0 rather than decremented, so one finishing push clears it
                // for all.
                Interlocked.Exchange(ref push_lock, 0);
            }

            return;
        }

        public void PopLock()
        {
            try
            {
                Interlocked.Increment(ref pop_lock);

                SpinWait.SpinUntil(() => Interlocked.Read(ref push_lock) == 0);
            }
            catch { }
        }

        public void PopUnlock()
        {
            try
            {
                Interlocked.Exchange(ref pop_lock, 0);
            }
            catch { }
        }
    }
}
