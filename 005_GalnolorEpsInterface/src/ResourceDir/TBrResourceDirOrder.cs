/*
 * Describes one sort directive, a BrResourceDirField paired with a BoOrderEnum direction, stored
 * in the base OrderField and OrderType.
 */
namespace Galnolor.EpsInterface.ResourceDir
{
    using Galnolor.CoBusiness;
    using System.Runtime.Serialization;

    public class TBrResourceDirOrder : TBoFieldOrder<BrResourceDirField>
    {
        public TBrResourceDirOrder()
        {
        }

        public TBrResourceDirOrder(BrResourceDirField field, BoOrderEnum order)
        {
            base.OrderField = field;
            base.OrderType = order;
        }

        public TBrResourceDirOrder(TBrResourceDirOrder reference) : this()
        {
            // A null source leaves both values as the parameterless constructor set them.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        protected TBrResourceDirOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
        /// <summary>
        /// Returns a new object with the same field and direction, built by the copy constructor.
        /// </summary>
        public override object Clone()
        {
            return new TBrResourceDirOrder(this);
        }
    }
}
