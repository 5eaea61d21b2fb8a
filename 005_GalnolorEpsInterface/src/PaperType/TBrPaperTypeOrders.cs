/*
 * Gathers TBrPaperTypeOrder entries into a TBoFieldOrders list, created empty, from loose entries,
 * from another list or by deserialization. Clone goes through the copy constructor, which clones
 * each entry in index order, so the result holds entry clones instead of the source's objects.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.PaperType
{
   /// <summary>
    /// 依指定欄位及排序方式進行TBrPaperTypeRecord的排序
    /// </summary>
    public class TBrPaperTypeOrders : TBoFieldOrders<BrPaperTypeField, TBrPaperTypeOrder>   
    {
        public TBrPaperTypeOrders()
        {
        }   
        /// <summary>
        /// Entries are added as the same objects the caller passed, in argument order; a null array
        /// adds nothing.
        /// </summary>
        public TBrPaperTypeOrders(params TBrPaperTypeOrder[] orders):this()
        {
            if(orders != null)
            {
                for(int i=0;i<orders.Length;i++)
                    this.Add(orders[i]);
            }
        }
        public TBrPaperTypeOrders(TBrPaperTypeOrders reference) : this()
        {
            if(reference != null)
            {
                for(int i=0;i <reference.Count;i++)
                    this.Add((TBrPaperTypeOrder)reference[i].Clone());
            }  
        }

        public TBrPaperTypeOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        public override object Clone()
        {            
                return new TBrPaperTypeOrders(this);                
        }        
    }

}
