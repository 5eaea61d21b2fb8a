/*
 * A list of IDatum items that can be deep-copied and round-tripped through JSON. JsonExport wraps
 * each item's exported form in a JsonList, JsonImport rebuilds items from one, and JsonCompose and
 * JsonDecompose pass those through JsonResolver as text. Null items survive both copying and the
 * JSON round trip as nulls.
 */
namespace Galnolor.Kernel.Data
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public abstract class DatumList<T> : List<T>, IDatum, IJsonExchange, ICloneable where T: class, IDatum, new()
    {
        public DatumList()
        {
        }

        /// <summary>
        /// Deep copy: each non-null item is cloned and cast back to T, so the new list shares no
        /// items with reference. A null reference yields an empty list.
        /// </summary>
        protected DatumList(DatumList<T> reference)
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    T item = reference[i];
                    base.Add((item == null) ? null : (T) item.Clone());
                }
            }
        }

        protected void JsonSave(JsonList element)
        {
            for (int i = 0; i < base.Count; i++)
            {
                T local = base[i];
                element.Add((local == null) ? null : local.JsonExport());
            }
        }

        /// <summary>
        /// Items are built in a separate list and the contents are replaced only at the end, so an
        /// exception from any item's JsonImport leaves the current contents unchanged. A null
        /// element empties the list.
        /// </summary>
        protected void JsonLoad(JsonList element)
        {
            if (element == null)
            {
                base.Clear();
            }
            else
            {
                List<T> collection = new List<T>();
                for (int i = 0; i < element.Count; i++)
                {
                    T item;
                    object obj2 = element.GetValue(i);
                    if (obj2 == null)
                    {
                        item = default(T);
                    }
                    else
                    {
                        item = Activator.CreateInstance<T>();
                        item.JsonImport(obj2);
                    }
                    collection.Add(item);
                }
                base.Clear();
                base.AddRange(collection);
            }
        }

        /// <summary>
        /// Removes every occurrence by reference rather than by Equals, because T is only
        /// constrained to a class. Passing null removes all null entries.
        /// </summary>
        public void Eliminate(T datum)
        {
            int num = 0;
            while (num < base.Count)
            {
                if (base[num] == datum)
                {
                    base.RemoveAt(num);
                }
                else
                {
                    num++;
                }
            }
        }

        public abstract object Clone();
        public object JsonExport()
        {
            JsonList element = new JsonList();
            this.JsonSave(element);
            return element;
        }

        /// <summary>
        /// The element must be a JsonList, or the cast throws InvalidCastException; null passes the
        /// cast and clears the list.
        /// </summary>
        public void JsonImport(object element)
        {
            this.JsonLoad((JsonList) element);
        }

        public string JsonCompose()
        {
            return JsonResolver.Encode(this.JsonExport());
        }

        public void JsonDecompose(string json)
        {
            this.JsonImport(JsonResolver.Decode(json));
        }
    }
}
