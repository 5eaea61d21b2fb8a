/*
 * Typed list of sort orders for analysis-template fields, built on TBoFieldOrders. Its
 * constructors fill it either from loose orders or by copying another list, and Clone uses the
 * copying constructor.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Runtime.Serialization;


using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AnalysisTemplate
{
    public class TBrAnalysisTemplateOrders : TBoFieldOrders<BrAnalysisTemplateField, TBrAnalysisTemplateOrder>
    {
        public TBrAnalysisTemplateOrders()
        {
        }
        /// <summary>
        /// Adds the given order objects themselves, not copies; a null array leaves the list empty.
        /// </summary>
        public TBrAnalysisTemplateOrders(params TBrAnalysisTemplateOrder[] orders)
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

        public TBrAnalysisTemplateOrders(TBrAnalysisTemplateOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each entry is added through its own Clone, so the new list holds Clone
                    // results rather than the source's objects, in the same index order.
                    this.Add((TBrAnalysisTemplateOrder)(reference[i].Clone()));
                }
            }
        }
        public TBrAnalysisTemplateOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrAnalysisTemplateOrders(this);
        }
    }
}
