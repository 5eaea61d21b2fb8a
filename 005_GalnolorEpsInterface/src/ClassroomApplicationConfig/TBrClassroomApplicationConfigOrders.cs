/*
 * Keeps a list of sort entries for classroom application config fields on TBoFieldOrders, read in
 * the order they were added. A list is built empty, from a params array, as a copy of another
 * list, or from serialization data that the base class restores. Copying and Clone both add a
 * clone of each entry rather than sharing it.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassroomApplicationConfig
{
    /// <summary>
    /// 提交试卷配置排序集合类。
    /// </summary>
    [Serializable]
    public class TBrClassroomApplicationConfigOrders : TBoFieldOrders<BrClassroomApplicationConfigField, TBrClassroomApplicationConfigOrder>

    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrClassroomApplicationConfigOrders() : base()
        {

        }

        /// <summary>
        /// 使用多个不定对象初始化集合。
        /// </summary>
        public TBrClassroomApplicationConfigOrders(params TBrClassroomApplicationConfigOrder[] orders) : this()
        {

            // A null array is skipped, which leaves an empty list. Otherwise each item is added in
            // array order, for example (x, y, z) becomes indexes 0, 1 and 2.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)

                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        public TBrClassroomApplicationConfigOrders(TBrClassroomApplicationConfigOrders reference) : this()
        {
            
            // A null reference produces an empty list.
            if(reference!=null)
            {
                // Each entry is cloned and cast back to the entry type before it is added. A null
                // entry makes the Clone call throw.
                for (int i = 0; i < reference.Count; i++)

                    this.Add((TBrClassroomApplicationConfigOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化用的构造参数。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化上下文。</param>
        public TBrClassroomApplicationConfigOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
      
        }

        #region // ICloneable
        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>克隆体。</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so the new list holds clones of the entries.
            return new TBrClassroomApplicationConfigOrders(this);
        }
        #endregion
    }
}
