/*
 * Describes one sort key for combination paper type records: a BrCombinationPaperTypeField with a
 * BoOrderEnum direction, stored in the inherited OrderField and OrderType. Instances come from the
 * default constructor, from a field and a direction, from another instance, or from serialization
 * data handled by the base class. Clone returns a fresh instance built by the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CombinationPaperType
{
    /// <summary>
    /// 组合卷型排序单值类。
    /// </summary>
    [Serializable]
    public class TBrCombinationPaperTypeOrder : TBoFieldOrder<BrCombinationPaperTypeField>

    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrCombinationPaperTypeOrder() : base()
        {
            
        }

        /// <summary>
        /// 使用带参数的构造函数。
        /// </summary>
        /// <param name="field">组合卷型字段名</param>
        /// <param name="order">排序字段</param>
        public TBrCombinationPaperTypeOrder(BrCombinationPaperTypeField field,BoOrderEnum order) : this()
        {
            // Set after this() runs, so the caller's field and direction override the base
            // defaults.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被拷贝的对象</param>
        public TBrCombinationPaperTypeOrder(TBrCombinationPaperTypeOrder reference) : this()
        {
            // With a null reference the new instance keeps the base defaults and no exception is
            // raised.
            if(reference!=null)
            {
                this.OrderField=reference.OrderField;
                this.OrderType=reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化用的构造参数。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化上下文。</param>
        protected TBrCombinationPaperTypeOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
      
        }

        #region // ICloneable
        /// <summary>
        ///  克隆当前对象。
        /// </summary>
        /// <returns>克隆体</returns>
        public override object Clone()
        {
            // The copy is a new object, so changing its OrderField or OrderType leaves the
            // original unchanged.
            return new TBrCombinationPaperTypeOrder(this);
        }
        #endregion
    } // class TBrCombinationPaperTypeOrder

} // namespace Galnolor.EpsInterface.CombinationPaperType
