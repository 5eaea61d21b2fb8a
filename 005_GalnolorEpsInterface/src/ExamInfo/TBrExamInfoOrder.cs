/*
 * Represents one sort criterion for BrExamInfo results: a BrExamInfoField paired with a
 * BoOrderEnum direction, held in the OrderField and OrderType properties inherited from
 * TBoFieldOrder. Both non-serialization constructors chain to the parameterless one before setting
 * those properties, and Clone goes through the copy constructor, so a clone has its source's field
 * and direction.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization.Formatters.Binary;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.ExamInfo;

namespace Galnolor.EpsInterface.ExamInfo
{
    /// <summary>  
    /// BrExamInfo排序依據
    /// </summary>  
    public class TBrExamInfoOrder : TBoFieldOrder<BrExamInfoField>
    {

				/// <summary>  
        /// 建構子
        /// </summary>  
				public TBrExamInfoOrder() : base()
        {
        }

				/// <summary>  
        /// 建構子
        /// </summary>  
				public TBrExamInfoOrder(BrExamInfoField field, BoOrderEnum order) : this()
        {
						// These are set after base() has run, so they replace any defaults the
						// base constructor assigned.
						base.OrderField = field;
						base.OrderType = order;
        }

        /// <summary>  
        /// 深層複製建構子
        /// </summary>  
        /// <param name="reference">要複製的物件</param>
        public TBrExamInfoOrder(TBrExamInfoOrder reference) : this()
        {
            // A null source returns an instance holding only those defaults rather than throwing.
            if (reference == null) return;

						base.OrderField = reference.OrderField;
						base.OrderType = reference.OrderType;

        }

				#region "若可序列化則 include 以下四個建構子"

        /// <summary>  
        /// 用於序列化(serialization)物件
        /// </summary>  
        protected TBrExamInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        /// <summary>  
        /// 將物件深層複製的複本
        /// </summary>  
        /// <returns>物件深層複製的複本<returns>
        public override object Clone()
        {
            return new TBrExamInfoOrder(this);
        }
    }
}
