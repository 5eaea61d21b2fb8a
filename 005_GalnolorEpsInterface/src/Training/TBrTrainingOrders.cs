/*
 * Holds an ordered list of TBrTrainingOrder sort keys for the teaching type table, built on the
 * generic TBoFieldOrders base. The list can be filled from a params array, copied entry by entry
 * from another list, or restored from serialization data by the base class. Both copying and Clone
 * go through the copy constructor, which clones each entry instead of sharing it.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Training
{
    /// <summary>
    /// 教学类型({6B0B5FF8-F85A-49F9-92B9-AEC3D8A30046})表字段排序集合类
    /// <para>教学类型字段排序集合</para>
    /// </summary>
    public class TBrTrainingOrders : TBoFieldOrders<BrTrainingField, TBrTrainingOrder>
    {
        /// <summary>
        /// 无参构造函数
        /// <para>构造函数</para>
        /// </summary>
        public TBrTrainingOrders() : base()
        {

        }

        /// <summary>
        /// 带参构造函数
        /// <para>带参构造函数</para>
        /// </summary>
        /// <param name="orders">表字段排序实例数组</param>
        public TBrTrainingOrders(params TBrTrainingOrder[] orders) : this()
        {
            // A null array gives an empty list, and a call with no arguments passes an empty
            // array, so the loop adds nothing.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数
        /// <para>拷贝构造函数</para>
        /// </summary>
        /// <param name="reference">表字段排序集合的实例</param>
        public TBrTrainingOrders(TBrTrainingOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Entries are copied in index order, each through its own Clone and then cast back
                // to TBrTrainingOrder; the cast throws InvalidCastException if Clone returns
                // another type.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrTrainingOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// <para>序列化构造函数</para>
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化对象</param>
        public TBrTrainingOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 复制对象
        /// <para>复制对象</para>
        /// </summary>
        /// <returns>值</returns>
        public override object Clone()
        {
            return new TBrTrainingOrders(this);
        }
    }
}
