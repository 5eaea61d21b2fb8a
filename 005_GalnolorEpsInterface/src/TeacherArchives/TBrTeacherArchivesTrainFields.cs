using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.TeacherArchives
{
	/// <summary>
	/// BrTeacherArchivesTrain 字段集 的摘要说明。
	/// </summary>
	public class TBrTeacherArchivesTrainFields:TBoFields<BrTeacherArchivesTrainField>
	{
		#region 构造函数
		/// <summary>
		/// TeacherArchivesTrain字段集 构造函数
		/// </summary>
		public TBrTeacherArchivesTrainFields()
			:base()
		{
		}
		/// <summary>
		/// TeacherArchivesTrain字段集 构造函数
		/// </summary>
        public TBrTeacherArchivesTrainFields(params BrTeacherArchivesTrainField[] fields)
			:this()
		{
			// A null array, as when null is passed explicitly for the params argument, leaves the
			// set empty rather than throwing.
			if (fields != null)
			{
                // Fields are added in the given order, so a caller's argument order becomes the
                // set's order.
                for (int iIndex = 0; iIndex < fields.Length; iIndex++)
					this.Add(fields[iIndex]);
			}
		}
		/// <summary>
		///  师资档案—参训经历字段集 构造函数
		/// </summary>
		/// <param name="reference"> 师资档案—参训经历字段集 数据源。</param>
		public TBrTeacherArchivesTrainFields(TBrTeacherArchivesTrainFields reference)
			:this()
		{
			// A null source yields an empty set, which lets Clone and callers copy without
			// checking first.
			if (reference != null)
			{
				// Unlike the order sets, the field values are added as they are, with no per-item
				// Clone; field entries here carry no state of their own to separate.
				for (int iIndex = 0; iIndex < reference.Count; iIndex++)
					this.Add(reference[iIndex]);
			}
		}
		#endregion

		#region 序列化/反序列化构造函数
		/// <summary>
		/// 提供序列化所需要的构造函数
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo，它保存了序列化所需要的信息</param>
		/// <param name="context">一个 System.Runtime.Serialization.StreamingContext，它包含了序列化流的源与目标的信息</param>
		protected TBrTeacherArchivesTrainFields(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}
		#endregion

		#region ICoCloneable 成员
		/// <summary>
		/// 克隆一个当前字段集的新拷贝。
		/// </summary>
		/// <returns>返回当前字段集的拷贝。</returns>
		public override object Clone()
		{
			// The copy is a new set with the same members and order, so adding to or removing from
			// the copy leaves this set unchanged.
			return new TBrTeacherArchivesTrainFields(this);
		}
		#endregion
	}
	/// <summary>
	/// BrTeacherArchivesStatus 字段集 的摘要说明。
	/// </summary>
	public class TBrTeacherArchivesStatusFields:TBoFields<BrTeacherArchivesStatusField>
	{
		#region 构造函数
		/// <summary>
		/// TeacherArchivesStatus字段集 构造函数
		/// </summary>
		public TBrTeacherArchivesStatusFields()
			:base()
		{
		}
		/// <summary>
		/// TeacherArchivesStatus字段集 构造函数
		/// </summary>
        public TBrTeacherArchivesStatusFields(params BrTeacherArchivesStatusField[] fields)
			:this()
		{
			// A null array leaves the set empty instead of throwing.
			if (fields != null)
			{
                // Fields are added in the order given.
                for (int iIndex = 0; iIndex < fields.Length; iIndex++)
					this.Add(fields[iIndex]);
			}
		}
		/// <summary>
		///  师资档案—人员状态字段集 构造函数
		/// </summary>
		/// <param name="reference"> 师资档案—人员状态字段集 数据源。</param>
		public TBrTeacherArchivesStatusFields(TBrTeacherArchivesStatusFields reference)
			:this()
		{
			// A null source yields an empty set.
			if (reference != null)
			{
				// Entries are added as they are, with no per-item Clone, keeping the source's
				// order.
				for (int iIndex = 0; iIndex < reference.Count; iIndex++)
					this.Add(reference[iIndex]);
			}
		}
		#endregion

		#region 序列化/反序列化构造函数
		/// <summary>
		/// 提供序列化所需要的构造函数
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo，它保存了序列化所需要的信息</param>
		/// <param name="context">一个 System.Runtime.Serialization.StreamingContext，它包含了序列化流的源与目标的信息</param>
		protected TBrTeacherArchivesStatusFields(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}
		#endregion

		#region ICoCloneable 成员
		/// <summary>
		/// 克隆一个当前字段集的新拷贝。
		/// </summary>
		/// <returns>返回当前字段集的拷贝。</returns>
		public override object Clone()
		{
			// The copy has its own membership, so later changes to either set do not affect the
			// other.
			return new TBrTeacherArchivesStatusFields(this);
		}
		#endregion
	}
}
