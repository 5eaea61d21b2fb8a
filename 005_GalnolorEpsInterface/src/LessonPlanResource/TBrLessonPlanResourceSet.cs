/*
 * Declares query-result collections and sort-order descriptors for several lesson-plan and
 * knowledge-practice record types. Each collection's copy constructor walks the source by index
 * and adds a clone of every element, and Clone builds a new set through that constructor. Each
 * order class holds one field and one direction, and its copy constructor copies both. The
 * protected constructors that take SerializationInfo pass straight to the base types.
 */
using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanResource
{
	/// <summary>
	/// 资源素材（查询返回集合）
	/// </summary>
	[Serializable]
	public class TBrLessonPlanResourceSet : TBoRecordSet<TBrLessonPlanResource>
	{
		public TBrLessonPlanResourceSet() { }
		/// <summary>
		/// A null reference yields an empty set instead of throwing.
		/// </summary>
		public TBrLessonPlanResourceSet(TBrLessonPlanResourceSet reference) { 
			if(reference == null) 
				return;
			// Elements are cloned in index order, so the copy keeps the source's ordering: a
			// source of three items gives a new set of three clones in the same positions.
			for(int c=0; c<reference.Count; c++) {
				// The cast is needed because the element's Clone returns object.
				this.Add((TBrLessonPlanResource)reference[c].Clone());
			}
		}
		#region Serialize
		protected TBrLessonPlanResourceSet(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context): base(info,context) { }
		#endregion
		public override object Clone() { return new TBrLessonPlanResourceSet(this); }
	}
}

namespace Galnolor.EpsInterface.LessonPlanPersonal
{
	/// <summary>
	/// 备课个人文件夹（查询返回集合）
	/// </summary>
	[Serializable]
	public class TBrLessonPlanPersonalSet : TBoRecordSet<TBrLessonPlanPersonal>
	{
		public TBrLessonPlanPersonalSet() { }
		/// <summary>
		/// Same rule as the resource set: null gives an empty set, otherwise each element's clone
		/// is added in order.
		/// </summary>
		public TBrLessonPlanPersonalSet(TBrLessonPlanPersonalSet reference) { 
			if(reference == null) 
				return;
			for(int c=0; c<reference.Count; c++) {
				this.Add((TBrLessonPlanPersonal)reference[c].Clone());
			}
		}
		#region Serialize
		protected TBrLessonPlanPersonalSet(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context): base(info,context) { }
		#endregion
		public override object Clone() { return new TBrLessonPlanPersonalSet(this); }
	}
}

namespace Galnolor.EpsInterface.LessonPlanGuide
{
	/// <summary>
	/// 备课指南排序（排序类是其它排序类的基础类）
	/// </summary>
	public class TBrLessonPlanGuideOrder : TBoFieldOrder<BrLessonPlanGuideField>
	{
		public TBrLessonPlanGuideOrder() : base() { }
		/// <summary>
		/// Sets both sort properties straight from the arguments without checking them.
		/// </summary>
		public TBrLessonPlanGuideOrder(BrLessonPlanGuideField field,BoOrderEnum order) : base() {
			OrderField = field;
			OrderType = order;
		}
		/// <summary>
		/// Chaining to the parameterless constructor first means a null reference leaves the base
		/// defaults for field and direction in place.
		/// </summary>
		public TBrLessonPlanGuideOrder(TBrLessonPlanGuideOrder reference) : this() { 
			if(reference != null) {
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}
		#region Serialize
		protected TBrLessonPlanGuideOrder(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context): base(info,context) { }
		#endregion
		/// <summary>
		/// Clone goes through the copy constructor, so the new order has the same field and
		/// direction but is a separate object.
		/// </summary>
		public override object Clone() { return new TBrLessonPlanGuideOrder(this); }
	}
}

namespace Galnolor.EpsInterface.KnowledgeTestList
{
    /// <summary>
    /// 知识点-考点-习题（查询返回集合）
    /// </summary>
    [Serializable]
    public class TBrKnowledgeTestListSet : TBoRecordSet<TBrKnowledgeTestList>
    {
        public TBrKnowledgeTestListSet() { }
        public TBrKnowledgeTestListSet(TBrKnowledgeTestListSet reference)
        {
            // Returning early leaves an empty set.
            if (reference == null)
                return;
            for (int c = 0; c < reference.Count; c++)
            {
                this.Add((TBrKnowledgeTestList)reference[c].Clone());
            }
        }
        #region Serialize
        protected TBrKnowledgeTestListSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        public override object Clone() { return new TBrKnowledgeTestListSet(this); }
    }
}

namespace Galnolor.EpsInterface.KnowledgerPracticeWrong
{
    /// <summary>
    /// 知识点练习错误记录历史排序（排序类是其它排序类的基础类）
    /// </summary>
    public class TBrKnowledgerPracticeWrongOrder : TBoFieldOrder<BrKnowledgerPracticeWrongField>
    {
        public TBrKnowledgerPracticeWrongOrder() : base() { }
        public TBrKnowledgerPracticeWrongOrder(BrKnowledgerPracticeWrongField field, BoOrderEnum order) : base()
        {
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// As with the lesson-plan guide order, a null reference keeps the defaults set by the
        /// parameterless constructor.
        /// </summary>
        public TBrKnowledgerPracticeWrongOrder(TBrKnowledgerPracticeWrongOrder reference) : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        #region Serialize
        protected TBrKnowledgerPracticeWrongOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        /// <summary>
        /// The clone copies only the field and the direction.
        /// </summary>
        public override object Clone() { return new TBrKnowledgerPracticeWrongOrder(this); }
    }
}
