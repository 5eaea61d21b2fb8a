/*
 * Ordered collection of TBrSystemFunctionConfigOrder specs for BrSystemFunctionConfigField. Specs
 * given to the params constructor go in unchanged. Copying, directly or through Clone, adds a
 * clone of every spec, so later edits to specs in one collection do not show in the other.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SystemFunctionConfig
{
    public class TBrSystemFunctionConfigOrders : TBoFieldOrders<BrSystemFunctionConfigField, TBrSystemFunctionConfigOrder>
    {
        public TBrSystemFunctionConfigOrders()
            : base()
        {
        }

        /// <summary>
        /// The array order is kept; a null array adds nothing.
        /// </summary>
        public TBrSystemFunctionConfigOrders(params TBrSystemFunctionConfigOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    this.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// Walks the source by index and casts each Clone result to TBrSystemFunctionConfigOrder. A
        /// null source yields an empty collection.
        /// </summary>
        public TBrSystemFunctionConfigOrders(TBrSystemFunctionConfigOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    this.Add((TBrSystemFunctionConfigOrder)(reference[i].Clone()));
                }
            }
        }

        public TBrSystemFunctionConfigOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrSystemFunctionConfigOrders(this);
        }
    }
}
