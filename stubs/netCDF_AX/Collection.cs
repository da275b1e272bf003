// Stand-in for the Collection class of the netCDF_AX ActiveX component, which is not in this
// source: a VB-style list whose Get_Item and Remove count from 1, plus a C#-style indexer that
// counts from 0. Items are not kept by key, since no caller looks one up by key.
using System;
using System.Collections.Generic;

namespace netCDF_AX
{
    public class Collection
    {
        private readonly List<object> _items = new List<object>();

        public int Count => _items.Count;

        public int Get_Count() => _items.Count;

        /// <summary>Appends the item, or inserts it before the 1-based position given in before.</summary>
        public void Add(object item, object key = null, object before = null)
        {
            if (before == null) _items.Add(item);
            else _items.Insert(Convert.ToInt32(before) - 1, item);
        }

        /// <summary>The item at a 1-based position.</summary>
        public dynamic Get_Item(int index) => _items[index - 1];

        /// <summary>Removes the item at a 1-based position.</summary>
        public void Remove(int index) => _items.RemoveAt(index - 1);

        /// <summary>The item at a 0-based position.</summary>
        public dynamic this[int index] => _items[index];
    }
}
