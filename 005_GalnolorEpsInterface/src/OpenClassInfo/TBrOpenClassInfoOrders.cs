/*
 * Gathers TBrOpenClassInfoOrder entries into a TBoFieldOrders list, created empty, from loose
 * entries, from another list or by deserialization. Clone runs the copy constructor, which clones
 * each entry in index order, so the result holds entry clones rather than the source's objects.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.OpenClassInfo
{
   /// <summary>
    /// 依指定欄位及排序方式進行TBrOpenClassInfoRecord的排序
    /// </summary>
    public class TBrOpenClassInfoOrders : TBoFieldOrders<BrOpenClassInfoField, TBrOpenClassInfoOrder>   
    {
        public TBrOpenClassInfoOrders()
        {
        }   
        /// <summary>
        /// Stores the passed entries themselves, without cloning them; passing null leaves the list
        /// empty.
        /// </summary>
        public TBrOpenClassInfoOrders(params TBrOpenClassInfoOrder[] orders):this()
        {
            if(orders != null)
            {
                for(int i=0;i<orders.Length;i++)
                    this.Add(orders[i]);
            }
        }
        public TBrOpenClassInfoOrders(TBrOpenClassInfoOrders reference) : this()
        {
            if(reference != null)
            {
                for(int i=0;i <reference.Count;i++)
                    this.Add((TBrOpenClassInfoOrder)reference[i].Clone());
            }  
        }

        public TBrOpenClassInfoOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        public override object Clone()
        {            
                return new TBrOpenClassInfoOrders(this);                
        }        
    }

}
