/*
 * Describes one sort key for class online shared-screen records: a
 * BrClassWebsiteInteractScreenField paired with a BoOrderEnum direction, kept in the inherited
 * OrderField and OrderType. An instance is built empty, from a field and a direction, by copying
 * another instance, or from serialization data that the base class reads. Clone creates a new
 * instance through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassWebsiteInteractScreen
{
    /// <summary>
    /// 班级在线同屏排序单值类。
    /// </summary>
    [Serializable]
    public class TBrClassWebsiteInteractScreenOrder : TBoFieldOrder<BrClassWebsiteInteractScreenField>

    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrClassWebsiteInteractScreenOrder() : base()
        {
            
        }

        /// <summary>
        /// 使用带参数的构造函数。
        /// </summary>
        /// <param name="field">班级在线同屏字段名</param>
        /// <param name="order">排序字段</param>
        public TBrClassWebsiteInteractScreenOrder(BrClassWebsiteInteractScreenField field,BoOrderEnum order) : this()
        {
            // Both values are set after this() has run the base constructor, so they replace any
            // defaults it sets.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被拷贝的对象</param>
        public TBrClassWebsiteInteractScreenOrder(TBrClassWebsiteInteractScreenOrder reference) : this()
        {
            // A null reference keeps the base defaults instead of throwing.
            if(reference!=null)
            {
                // Only the field and the direction are copied. Anything else the base class holds
                // stays as the base constructor set it.
                this.OrderField=reference.OrderField;
                this.OrderType=reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化用的构造参数。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化上下文。</param>
        protected TBrClassWebsiteInteractScreenOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
      
        }

        #region // ICloneable
        /// <summary>
        ///  克隆当前对象。
        /// </summary>
        /// <returns>克隆体</returns>
        public override object Clone()
        {
            // The clone is a separate object, so later changes to its field or direction leave
            // this one unchanged.
            return new TBrClassWebsiteInteractScreenOrder(this);
        }
        #endregion
    } // class TBrClassWebsiteInteractScreenOrder

} // namespace Galnolor.EpsInterface.ClassWebsiteInteractScreen
