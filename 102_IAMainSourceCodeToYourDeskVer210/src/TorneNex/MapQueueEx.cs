/*
 * Double-buffered keyed queue. Push writes into the active dictionary, and a later Push to the
 * same key overwrites the earlier value, so each key keeps only its latest value. Pop swaps the
 * active side under the lock and returns the dictionary that was just being filled. Nothing here
 * clears that returned dictionary. The caller has to empty it before the next Pop makes it the
 * active side again; otherwise old entries come back.
 */
using System.Collections.Generic;

namespace TorneNex
{
    /// <summary>
    /// 雙緩衝的鍵值佇列: Push 寫入目前的表(同鍵覆蓋), Pop 切換到另一張表並傳回剛收集的表(由呼叫端處理後清除)
    /// </summary>
    public class MapQueueEx<K, V>
    {
        readonly Dictionary<K, V> Map1 = new Dictionary<K, V>();
        readonly Dictionary<K, V> Map2 = new Dictionary<K, V>();
        readonly object _locked = new object();

        private int QNo = 0;

        public void Push(K key, V value)
        {
            lock (_locked)
            {
                Queue()[key] = value;
            }
        }

        public Dictionary<K, V> Pop() // 詢問使用此方法時 推送的指標會轉到另一個map上
        {
            lock (_locked)
            {
                // QNo 0 means Map1 receives pushes. After the flip, Queue(false) returns the map
                // that was receiving until this call.
                QNo = QNo == 0 ? 1 : 0;
                return Queue(false);
            }
        }

        public Dictionary<K, V> Queue(bool push = true)
        {
            if (push)
                return QNo == 0 ? Map1 : Map2;
            else
                return QNo == 0 ? Map2 : Map1;
        }

        public void Reset()
        {
            lock (_locked)
            {
                QNo = 0;
                Map1.Clear();
                Map2.Clear();
            }
        }
    }
}
