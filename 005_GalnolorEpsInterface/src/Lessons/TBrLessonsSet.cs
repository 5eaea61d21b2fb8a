using System; 
using System.Runtime.Serialization; 
using Galnolor.CoCommon; 
using Galnolor.CoBusiness; 

namespace Galnolor.EpsInterface.Lessons
{ 
	/// <summary> 
	/// 课节结构。
	/// </summary> 
	[Serializable]
	public class TBrLessonsSet : TBoRecordSet<TBrLessons>
	{
		/// <summary>
		///		构造函数。
		/// </summary>
		public TBrLessonsSet()
		{
		}

		/// <summary>
		///		构造函数。
		/// </summary>
		/// <param name="reference">作为拷贝的来源对象。</param>
		public TBrLessonsSet(TBrLessonsSet reference)
		{
			// A null source gives an empty set rather than an exception.
			if (reference == null)
				return;
				
			// Each record is cloned before it is added, so the copy shares no record objects with
			// the source.
			for (int i = 0; i < reference.Count; i++)
				Add((TBrLessons)reference[i].Clone());
		}

		/// <summary>
		///		序列化构造函数。
		/// </summary>
		protected TBrLessonsSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		///		创建当前对象的副本。
		/// </summary>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so every record in the set is copied as
			// well.
			return new TBrLessonsSet(this);
		}
	} 
} 
