using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.EducationBureau{
	/// <summary>
	/// 教育局备案列表(指定输出字段)
	/// </summary>
	public class TBrEducationBureauInfoFields : TBoFields<BrEducationBureauInfoField>{
		/// <summary>
		/// 无参构造函数
		/// </summary>
		public TBrEducationBureauInfoFields():base(){}
		
		/// <summary>
		/// 有参构造函数
		/// </summary>
		/// <param name="fields">字段数组</param>
		public TBrEducationBureauInfoFields(params BrEducationBureauInfoField[] fields):this(){
			// Null leaves no fields chosen; an empty argument list does the same.
			if (fields == null) return;
			// Fields are added in the given order; duplicates are not filtered here.
			for (int index = 0; index < fields.Length; ++index)
				Add(fields[index]);
		}
		
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">引用的字段</param>
		public TBrEducationBureauInfoFields(TBrEducationBureauInfoFields reference):this(){
			// A null reference leaves the field list empty.
			if (reference == null) return;
			// Field values are copied as they are, into a new list owned by this object.
			for (int index = 0; index < reference.Count; ++index) 
				Add(reference[index]);
		}
		
		
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化调度器</param>
		/// <param name="context">序列化参数</param>
		protected TBrEducationBureauInfoFields(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone() {
			// Clone goes through the copy constructor, so the two field lists can change
			// independently.
			return new TBrEducationBureauInfoFields(this);
		}
		
		
		
	}
}
