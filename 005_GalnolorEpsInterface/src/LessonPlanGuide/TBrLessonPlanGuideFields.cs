/*
 * Keeps an ordered list of BrLessonPlanGuideField entries based on TBoFields. It can be filled
 * from an argument list or copied from another collection of the same type. Clone returns a new
 * collection made by the copy constructor, which adds the source's elements in the same order.
 */
using System.Runtime.Serialization; 
using Galnolor.CoCommon; 
using Galnolor.CoBusiness; 

namespace Galnolor.EpsInterface.LessonPlanGuide
{ 
	/// <summary> 
	/// 备课指引属性定义集合。
	/// </summary> 
	public class TBrLessonPlanGuideFields : TBoFields<BrLessonPlanGuideField>
	{
		/// <summary>
		///		构造函数。
		/// </summary>
		public TBrLessonPlanGuideFields()
		{
		}

		/// <summary>
		///		构造函数。
		/// </summary>
		/// <param name="fields">作为属性定义来源的数组对象。</param>
		public TBrLessonPlanGuideFields(params BrLessonPlanGuideField[] fields) : this()
		{
			// A null array passes this check and leaves the collection empty.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++) Add(fields[i]);
			}
		}
		
		/// <summary>
		///		构造函数。
		/// </summary>
		/// <param name="reference">作为拷贝的来源集合对象。</param>
		public TBrLessonPlanGuideFields(TBrLessonPlanGuideFields reference) : this()
		{
			if (reference != null)
			{
				// Each element is added directly and is not cloned.
				for (int i = 0; i < reference.Count; i++) Add(reference[i]);
			}
		}

		/// <summary>
		///		序列化构造函数。
		/// </summary>
		protected TBrLessonPlanGuideFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		///		创建当前集合的副本。
		/// </summary>
		public override object Clone()
		{
			return new TBrLessonPlanGuideFields(this);
		}
	} 
} 
