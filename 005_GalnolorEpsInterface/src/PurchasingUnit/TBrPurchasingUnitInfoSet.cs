/*
 * Typed record set of TBrPurchasingUnitInfo items built on TBoRecordSet. The copy constructor
 * fills a fresh set with the Clone of every element of the source. Clone simply runs that
 * constructor on the current set, so a copy holds what each element's Clone returns rather than
 * the elements themselves. The serialization constructor leaves restoring the contents to the base
 * class.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.PurchasingUnit
{
    //-------------------------------------------------
    /// <summary>
    /// 业务对象列表
    /// </summary>
    //-------------------------------------------------	
    [Serializable]
    public class TBrPurchasingUnitInfoSet : TBoRecordSet<TBrPurchasingUnitInfo>
    {
        //---------------------------------------------
        /// <summary> 
        /// 构造函数
        /// </summary>
        //---------------------------------------------
        public TBrPurchasingUnitInfoSet()
            : base()
        {
            return;
        }

        //---------------------------------------------
        /// <summary> 
        /// 构造函数
        /// </summary>
        /// <param name="reference">源数据</param>
        //--------------------------------------------- 
        public TBrPurchasingUnitInfoSet(TBrPurchasingUnitInfoSet reference)
            : this()
        {
            // A null source yields an empty set rather than an exception.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each element is cast to TCoExchangeable to reach its Clone, then cast back to
                // TBrPurchasingUnitInfo. An element of another type throws InvalidCastException,
                // and a null element throws NullReferenceException.
                this.Add((TBrPurchasingUnitInfo)((TCoExchangeable)reference[i]).Clone());
            }
        }
        //---------------------------------------------
        /// <summary>
        /// 序列化构造函数，反序列化时被调用
        /// </summary>
        /// <param name="info">序列化信息流</param>
        /// <param name="context">序列化上下文</param>
        //---------------------------------------------		
        protected TBrPurchasingUnitInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            return;
        }
        //---------------------------------------------
        /// <summary>
        ///	克隆
        /// </summary>
        ///	<returns>集合的一个拷贝</returns>
        //---------------------------------------------
        public override Object Clone()
        {
            return new TBrPurchasingUnitInfoSet(this);
        }
    }
}
