/*
 * Gathers TBrPaperQuestionOrder entries into a TBoFieldOrders list, created empty, from loose
 * entries, from another list or by deserialization. Clone runs the copy constructor, which clones
 * every entry one by one, so the new list holds entry clones rather than the objects held by the
 * source.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.PaperQuestion
{
   /// <summary>
    /// 依指定欄位及排序方式進行TBrPaperQuestionRecord的排序
    /// </summary>
    public class TBrPaperQuestionOrders : TBoFieldOrders<BrPaperQuestionField, TBrPaperQuestionOrder>   
    {
        public TBrPaperQuestionOrders()
        {
        }   
        public TBrPaperQuestionOrders(params TBrPaperQuestionOrder[] orders):this()
        {
            if(orders != null)
            {
                for(int i=0;i<orders.Length;i++)
                    this.Add(orders[i]);
            }
        }
        /// <summary>
        /// Clones each source entry and casts the result back to TBrPaperQuestionOrder; a null
        /// source gives an empty list.
        /// </summary>
        public TBrPaperQuestionOrders(TBrPaperQuestionOrders reference) : this()
        {
            if(reference != null)
            {
                for(int i=0;i <reference.Count;i++)
                    this.Add((TBrPaperQuestionOrder)reference[i].Clone());
            }  
        }

        public TBrPaperQuestionOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        public override object Clone()
        {            
                return new TBrPaperQuestionOrders(this);                
        }        
    }

}
