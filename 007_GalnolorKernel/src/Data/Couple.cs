/*
 * Holds two values of possibly different types as one mutable object: First and Second can be
 * replaced after construction, and neither is checked for null.
 */
namespace Galnolor.Kernel.Data
{
    public class Couple<T1, T2>
    {
        private T1 m_First;
        private T2 m_Second;

        public Couple(T1 first, T2 second)
        {
            this.m_First = first;
            this.m_Second = second;
        }

        public T1 First
        {
            get
            {
                return this.m_First;
            }
            set
            {
                this.m_First = value;
            }
        }

        public T2 Second
        {
            get
            {
                return this.m_Second;
            }
            set
            {
                this.m_Second = value;
            }
        }
    }
}
