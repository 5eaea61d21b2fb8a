using System;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.EpidemicPlanList{
	/// <summary>
	/// 筛查预案报备列表(分段记录集)
	/// </summary>
	[Serializable]
	public class TBrEpidemicPlanListSet : TBoRecordSet<TBrEpidemicPlanList>{
		/// <summary>
		/// 无参构造函数
		/// </summary>
		public TBrEpidemicPlanListSet(){}
		
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">引用的记录集</param>
		public TBrEpidemicPlanListSet(TBrEpidemicPlanListSet reference) {
			// A null reference gives an empty set; no exception is raised.
			if (reference == null) return;
			// Every record is cloned before it is added, so both sets can be changed
			// independently.
			for (int index = 0; index < reference.Count; ++index)
				Add((TBrEpidemicPlanList)reference[index].Clone());
		}
		
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化调度器</param>
		/// <param name="context">序列化参数</param>
		protected TBrEpidemicPlanListSet(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone() {
			// Clone relies on the copy constructor and so copies each record, not just the list.
			return new TBrEpidemicPlanListSet(this);
		}
		
		
		
	}
	
	/// <summary>
	/// 筛查预案报备列表(指定输出字段)
	/// </summary>
	public class TBrEpidemicPlanListFields : TBoFields<BrEpidemicPlanListField>{
		/// <summary>
		/// 无参构造函数
		/// </summary>
		public TBrEpidemicPlanListFields():base(){}
		
		/// <summary>
		/// 有参构造函数
		/// </summary>
		/// <param name="fields">字段数组</param>
		public TBrEpidemicPlanListFields(params BrEpidemicPlanListField[] fields):this(){
			// Passing null leaves no fields chosen; calling with no arguments gives an empty array
			// and the same result.
			if (fields == null) return;
			// Fields are added in the order given, and duplicates are passed to Add as they are.
			for (int index = 0; index < fields.Length; ++index)
				Add(fields[index]);
		}
		
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">引用的字段</param>
		public TBrEpidemicPlanListFields(TBrEpidemicPlanListFields reference):this(){
			// A null reference leaves the field list empty.
			if (reference == null) return;
			// Field values are added directly without cloning; they are enum-like keys, so the
			// copy still owns its own list.
			for (int index = 0; index < reference.Count; ++index) 
				Add(reference[index]);
		}
		
		
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化调度器</param>
		/// <param name="context">序列化参数</param>
		protected TBrEpidemicPlanListFields(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone() {
			// Clone builds a new list through the copy constructor, so adding fields to the clone
			// leaves the source unchanged.
			return new TBrEpidemicPlanListFields(this);
		}
		
		
		
	}
}
