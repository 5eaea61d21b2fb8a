/*
 * Represents one sort key for queries over the teacher video-lesson resource relation entity: a
 * column paired with a direction, held in OrderField and OrderType from the TBoFieldOrder base. A
 * key can be built from a column and direction, copied from another key, or restored through the
 * serialization constructor. Clone is defined in terms of the copy constructor, so the two always
 * agree and return a distinct key object with the same settings.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResplaTemVidresrel
{
    /// <summary>
    /// 学校空间老师视频课资源关系设置（ep_respla_tem_vidresrel）实体列对象查询排序类。
    /// </summary>
    public class TBrResplaTemVidresrelOrder : TBoFieldOrder<BrResplaTemVidresrelField>
    {
        #region 构造及析构函数
        /// <summary>构造函数。</summary>
        public TBrResplaTemVidresrelOrder()
            : base()
        {
        }

        /// <summary>以列对象查询排序及排序类型实例化学校空间老师视频课资源关系设置（ep_respla_tem_vidresrel）实体列对象查询排序类。</summary>
        /// <param name="field">列对象查询</param>
        /// <param name="order">排序类型</param>
        public TBrResplaTemVidresrelOrder(BrResplaTemVidresrelField field, BoOrderEnum order)
            : this()
        {
            // Chaining to this() lets the base set its defaults before the caller's column and
            // direction replace them.
            this.OrderField = field;
            this.OrderType = order;

        }

        /// <summary>以参考对象实例化学校空间老师视频课资源关系设置（ep_respla_tem_vidresrel）实体列对象查询排序类；</summary>
        /// <param name="reference">参考对象。</param>
        public TBrResplaTemVidresrelOrder(TBrResplaTemVidresrelOrder reference)
            : this()
        {
            // A null reference stops construction early and leaves the base defaults in place. No
            // exception is thrown.
            if (reference == null) return;

            // The column and direction are the only values carried over. A new property would need
            // its own line here to survive copying and cloning.
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;

        }

        /// <summary>以序列化信息和流上下文实例化学校空间老师视频课资源关系设置（ep_respla_tem_vidresrel）实体列对象查询排序类。</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        protected TBrResplaTemVidresrelOrder(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 克隆方法
        /// <summary>克隆对象接口方法。</summary>
        /// <returns>克隆后的对象。</returns>
        public override object Clone()
        {
            // A new key is built from this one rather than being copied memberwise.
            TBrResplaTemVidresrelOrder order = new TBrResplaTemVidresrelOrder(this);
            return order;
        }
        #endregion
    }
}
