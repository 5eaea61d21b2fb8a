/*
 * Record set of TBrLessonPlanPersonalLessonPlan items on top of TBoRecordSet. Clone builds its
 * copy through the copy constructor, which adds a clone of every source record rather than sharing
 * the record instances.
 */
using System; 
using System.Runtime.Serialization; 
using Galnolor.CoCommon; 
using Galnolor.CoBusiness; 

namespace Galnolor.EpsInterface.LessonPlanPersonalLessonPlan
{ 
	/// <summary> 
	/// 个人教案记录结构。
	/// </summary> 
	[Serializable]
	public class TBrLessonPlanPersonalLessonPlanSet : TBoRecordSet<TBrLessonPlanPersonalLessonPlan>
	{
		/// <summary>
		///		构造函数。
		/// </summary>
		public TBrLessonPlanPersonalLessonPlanSet()
		{
		}

		/// <summary>
		///		构造函数。
		/// </summary>
		/// <param name="reference">作为拷贝的来源对象。</param>
		public TBrLessonPlanPersonalLessonPlanSet(TBrLessonPlanPersonalLessonPlanSet reference)
		{
			// A null source returns early and leaves the set empty.
			if (reference == null)
				return;
				
			// Each record's Clone returns object, so the result is cast back to
			// TBrLessonPlanPersonalLessonPlan before Add.
			for (int i = 0; i < reference.Count; i++)
				Add((TBrLessonPlanPersonalLessonPlan)reference[i].Clone());
		}

		/// <summary>
		///		序列化构造函数。
		/// </summary>
		protected TBrLessonPlanPersonalLessonPlanSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		///		创建当前对象的副本。
		/// </summary>
		public override object Clone()
		{
			return new TBrLessonPlanPersonalLessonPlanSet(this);
		}
	} 
} 
