/*
 * Holds an ordered list of IIS web bindings and converts it to and from a raw property value.
 * ParsePropertyValue turns a null, a single value or an array into a collection, and
 * ToPropertyValue turns the list back into an object array. IISWebBinding parses and serializes
 * each element, so this class only loops, skips and keeps the order.
 */
using System;
using System.Collections.Generic;

namespace Galnolor.Kernel.Systemic.IIS
{
    public class IISWebBindings
    {
        private List<IISWebBinding> m_Items;

        public IISWebBindings()
        {
            m_Items = new List<IISWebBinding>();
        }

        /// <summary>
        /// Starts the collection with one binding; the shorter constructors below pass an empty
        /// string for any address or hostname they leave out.
        /// </summary>
        public IISWebBindings(string address, int port, string hostname)
            : this()
        {
            m_Items.Add(new IISWebBinding(address, port, hostname));
        }

        public IISWebBindings(string address, int port)
            : this(address, port, "")
        {

        }

        public IISWebBindings(int port)
            : this("", port, "")
        {

        }

        public IISWebBindings(int port, string hostname)
            : this("", port, hostname)
        {

        }

        public int Count
        {
            get
            {
                return m_Items.Count;
            }
        }

        public IISWebBinding this[int index]
        {
            get
            {
                return m_Items[index];
            }
        }

        public static IISWebBindings ParsePropertyValue(object value)
        {
            IISWebBindings bindings = new IISWebBindings();

            // A null value gives an empty collection rather than null, so callers can read Count
            // without checking.
            if (value == null)
                return bindings;

            if (value is Array)
            {
                foreach (object objBinding in (object[])value)
                {
                    IISWebBinding binding = IISWebBinding.ParsePropertyValue(objBinding);
                    // Elements that IISWebBinding cannot parse come back as null and are dropped,
                    // so the result may hold fewer bindings than the array had elements.
                    if (binding != null)
                        bindings.Add(binding);
                }
            }
            else
            {
                IISWebBinding binding = IISWebBinding.ParsePropertyValue(value);
                if (binding != null)
                    bindings.Add(binding);
            }

            return bindings;
        }

        public void Add(IISWebBinding binding)
        {
            if (binding == null)
                throw new ArgumentNullException("binding");

            m_Items.Add(binding);
        }

        /// <summary>
        /// Unlike Add(IISWebBinding), this overload builds the binding itself and returns the same
        /// instance that is stored in the list.
        /// </summary>
        public IISWebBinding Add(string address, int port, string hostname)
        {
            IISWebBinding binding = new IISWebBinding(address, port, hostname);
            m_Items.Add(binding);
            return binding;
        }

        public IISWebBinding Add(string address, int port)
        {
            return Add(address, port, "");
        }

        public IISWebBinding Add(int port)
        {
            return Add("", port, "");
        }

        public IISWebBinding Add(int port, string hostname)
        {
            return Add("", port, hostname);
        }

        public void Remove(IISWebBinding binding)
        {
            m_Items.Remove(binding);
        }

        public void RemoveAt(int index)
        {
            m_Items.RemoveAt(index);
        }

        public void Clear()
        {
            m_Items.Clear();
        }

        public object ToPropertyValue()
        {
            // The array keeps list order, one element per binding; an empty collection gives a
            // zero-length array, not null.
            object[] result = new object[m_Items.Count];

            for (int i = 0; i < m_Items.Count; i++)
            {
                result[i] = m_Items[i].ToPropertyValue();
            }

            return result;
        }
    }
}
