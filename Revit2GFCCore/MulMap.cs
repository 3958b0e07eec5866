/*
 * A string-keyed multimap that keeps a list of values for each key. Add with a single value
 * appends to the key's list, creating the list if needed. Add with a list replaces the key's whole
 * list. The indexer returns the list for a key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Revit2GFCCore
{
    /// <summary>
    /// 多重容器的文件
    /// </summary>
    /// <typeparam name="V"></typeparam>
    public class MulMap<V>
    {
        Dictionary<string, List<V>> m_dictionary = new Dictionary<string, List<V>>();
        public void Clear()
        {
            this.m_dictionary.Clear();
        }
        public void Count()
        {
            this.m_dictionary.Count();
        }
        /// <summary>
        /// 容器总数
        /// </summary>
        /// <returns></returns>
        public int Size()
        {
            // Counts keys, not the total number of stored values.
            return this.m_dictionary.Count;
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Add(string key, V value)
        {
            List<V> tempList;
            if (this.m_dictionary.TryGetValue(key, out tempList))
            {
                tempList.Add(value);
            }
            else
            {
                tempList = new List<V>();
                tempList.Add(value);
                m_dictionary[key] = tempList;
            }
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Add(string key, List<V> value)
        {
            // Stores the caller's list object itself, so later changes to that list show up in the
            // map.
            if (this.m_dictionary.ContainsKey(key))
                this.m_dictionary[key] = value;
            else
                this.m_dictionary.Add(key, value);
        }
        /// <summary>
        /// 获取索引值
        /// </summary>
        public IEnumerable<string> Keys
        {
            get { return this.m_dictionary.Keys; }
        }
        /// <summary>
        /// 获取value数据
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<V> this[string key]
        {
            // Reading an unknown key inserts an empty list for it, so on an empty map, this["x"]
            // leaves Size() at 1 and Keys containing "x".
            get { List<V> tempList; if (!m_dictionary.TryGetValue(key, out tempList)) { tempList = new List<V>(); m_dictionary[key] = tempList; } return tempList; }
        }
    }
}
