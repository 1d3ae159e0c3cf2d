/*
 * Keeps an ordered list of distinct strings: Add skips any value already present, and the Count
 * field is refreshed after each change.
 */
using System.Collections.Generic;

namespace Lorvario
{
    class ListNoSame
    {
        public List<string> myList;
        /// <summary>
        /// Only refreshed by this class's methods, so changes made through myList directly leave it
        /// stale.
        /// </summary>
        public int Count;
        public ListNoSame()
        {
            myList = new List<string>();
            updateCount();
        }

        public void Add(string data)
        {
            if (!myList.Contains(data))
                myList.Add(data);
            updateCount();
        }

        public void AddRange(ListNoSame list)
        {
            foreach (var v in list.myList)
                Add(v);

            updateCount();
        }

        private void updateCount()
        {
            Count = myList.Count;
        }
    }
}
