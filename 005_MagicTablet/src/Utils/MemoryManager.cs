/*
 * A static event hub: OnResourceFree calls each subscribed handler, and Reset removes them all at
 * once.
 */
using System;

namespace MagicTablet.Utils
{
    public static class MemoryManager
    {
        public static event Action ResourceFree;

        public static void OnResourceFree()
        {
            ResourceFree?.Invoke();
        }

        public static void Reset()
        {
            ResourceFree = null;
        }
    }
}
