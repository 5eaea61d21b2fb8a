/*
 * Holds TBrClass records in a serializable set. Clone goes through the copy constructor, which
 * adds a Clone of each source record in order.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Class
{
    [Serializable]
    /// <summary>
    /// TBrClassSet, 记录集类
    /// </summary>
    public class TBrClassSet : TBoRecordSet<TBrClass>    
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClassSet()
        {
        }
        public TBrClassSet(TBrClassSet reference)
        {
            // A null source gives an empty set, not an exception.
            if (reference == null)
                return;

            for (int counter = 0; counter < reference.Count; counter++)
            {
                // Adds the record's Clone result, cast to TBrClass, rather than the source
                // reference itself.
                this.Add((TBrClass)reference[counter].Clone());
            }
        }
        protected TBrClassSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { 
        }

        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>深拷贝的新对象</returns>
        public override object Clone()
        {
            return new TBrClassSet(this);
        }
    }
}
