/*
 * Collects BrLessonPlanTopicField values in the TBoFields base list. The list can start empty, be
 * filled from an argument array, or be filled from another collection of this type, and Clone
 * builds a new collection from the current one.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanTopic
{
	/// <summary>
	/// (...)字段聚集类.
	/// </summary>
	public class TBrLessonPlanTopicFields: TBoFields<BrLessonPlanTopicField>
	{
		#region 构造方法
		/// <summary>
		/// 构造函数.
		/// </summary>
		public TBrLessonPlanTopicFields()
		{
		}

		/// <summary>
		/// 构造函数.
		/// </summary>
		public TBrLessonPlanTopicFields(params BrLessonPlanTopicField[] fields)
			:this()
		{
			// A null array leaves the collection empty. Otherwise the elements are handed to Add
			// in array order, and any duplicates are passed along as given.
			if (fields == null) return;
			for(int i=0; i<fields.Length; i++)
			{
				Add(fields[i]);
			}
		}

		/// <summary>
		/// 构造函数.
		/// </summary>
		public TBrLessonPlanTopicFields(TBrLessonPlanTopicFields reference)
			:this()
		{
			if (reference == null) return;
			// Fills the new collection by handing each element of reference to Add in index order.
			// Clone depends on this constructor.
			for (int i = 0; i < reference.Count; i++)
			{
				Add(reference[i]);
			}
		}

		/// <summary>
		/// 序列化构造函数.
		/// </summary>
		protected TBrLessonPlanTopicFields(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		#endregion
        /// <summary>
        /// 克隆当前对象, 这个方法需要用户覆盖.
        /// </summary>
        public override object Clone()
        {
            return new TBrLessonPlanTopicFields(this);
        }
	}
}
