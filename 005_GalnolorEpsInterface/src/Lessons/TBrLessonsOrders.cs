/*
 * Holds an ordered list of TBrLessonsOrder entries on top of TBoFieldOrders, built empty, from
 * loose entries, from another list, or by deserialization. Clone goes through the copy
 * constructor, which clones each entry, so the copy holds the entries' clones and not the source's
 * own objects.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.Lessons
{
   /// <summary>
    /// 依指定欄位及排序方式進行TBrLessonsRecord的排序
    /// </summary>
    public class TBrLessonsOrders : TBoFieldOrders<BrLessonsField, TBrLessonsOrder>   
    {
        public TBrLessonsOrders()
        {
        }   
        /// <summary>
        /// Adds the given entries themselves, in argument order, without cloning them; a null array
        /// yields an empty list.
        /// </summary>
        public TBrLessonsOrders(params TBrLessonsOrder[] orders):this()
        {
            if(orders != null)
            {
                for(int i=0;i<orders.Length;i++)
                    this.Add(orders[i]);
            }
        }
        public TBrLessonsOrders(TBrLessonsOrders reference) : this()
        {
            if(reference != null)
            {
                for(int i=0;i <reference.Count;i++)
                    this.Add((TBrLessonsOrder)reference[i].Clone());
            }  
        }

        public TBrLessonsOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        public override object Clone()
        {            
                return new TBrLessonsOrders(this);                
        }        
    }

}
