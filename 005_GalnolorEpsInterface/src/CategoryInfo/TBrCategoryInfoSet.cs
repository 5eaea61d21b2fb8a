/*
 * Holds the records of a category set on top of TBoRecordSet and supports copying them. Clone
 * calls the copy constructor, which adds each source record's own Clone result rather than the
 * record itself. The serialization constructor leaves restoring the records to the base class.
 */
#region Using directives

using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
#endregion

namespace Galnolor.EpsInterface.CategoryInfo
{
    /// <summary>
    /// Eps题库图谱分类记录集
    /// </summary>
    [Serializable]
    public class TBrCategoryInfoSet : TBoRecordSet<TBrCategoryInfo>
    {
		#region 构造函数

        /// <summary>
        /// 使用默认值初始化图谱分类记录集实例
        /// </summary>
        public TBrCategoryInfoSet()
			: base()
        {
        }

        /// <summary>
        /// 用传入记录集中每条记录的克隆初始化记录集实例
        /// </summary>
        /// <param name="reference">参考记录集</param>
        public TBrCategoryInfoSet(TBrCategoryInfoSet reference)
		{
            // A null reference gives an empty set instead of throwing, because the implicit base
            // constructor has already run.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record's Clone result is cast back to TBrCategoryInfo, so a record whose
                // Clone returns another type throws InvalidCastException here. Source order is
                // kept.
                this.Add((TBrCategoryInfo)reference[i].Clone());
            }
		}

		/// <summary>
		/// 使用分布式应用程序框架的序列化信息对象和流上下文对象初始化图谱分类记录集实例
		/// </summary>
		/// <param name="info">分布式应用框架序列化信息</param>
		/// <param name="context">流上下文</param>
		protected TBrCategoryInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
			
        }
		#endregion

		#region 公共方法
        /// <summary>
        /// 克隆图谱分类记录集
        /// </summary>
        /// <returns>克隆得到的记录集</returns>
        public override object Clone()
        {
            // The copy constructor supplies the result, so the new set holds cloned records and
            // not this set's record objects.
            return new TBrCategoryInfoSet(this);
		}
	#endregion
    }
}
