/*
 * Collection of BrTeacherClassCompareField items on TBoFields, filled from a params array or
 * copied from another collection; Clone returns such a copy.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherClassCompare
{	
	/// <summary>
	/// 教师教学班级对照表字段集
	/// </summary>
	public class TBrTeacherClassCompareFields : TBoFields<BrTeacherClassCompareField>, ICloneable
	{
		#region 构造函数
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrTeacherClassCompareFields()
			: base()
		{
		}

		/// <summary>
		/// 搜索指定字段数组的构造函数
		/// </summary>
		/// <param name="fields">字段数组</param>
		public TBrTeacherClassCompareFields(params BrTeacherClassCompareField[] fields)
			: this()
		{
			// A null array leaves the set empty; with no arguments the params array is empty and
			// the loop adds nothing.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					Add(fields[i]);
			}
		}

		/// <summary>
		/// 从指定字段集对象复制的构造函数
		/// </summary>
		/// <param name="reference">字段集对象</param>
		public TBrTeacherClassCompareFields(TBrTeacherClassCompareFields reference)
			: this()
		{
			if (reference != null)
			{
				// Items are added as they are, not cloned, unlike the order collections, so the
				// copy holds the same field values in the same order as the source.
				for (int i = 0; i < reference.Count; i++)
					Add(reference[i]);
			}
		}

		/// <summary>
		/// 用序列化信息初始化对象的构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列上下文环境</param>
		protected TBrTeacherClassCompareFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 创建与该对象相同类型的对象
		/// </summary>
		/// <returns>与该实例相同类型的对象</returns>
		public override object Clone()
		{
			// The result is a separate collection, so adding or removing fields in it leaves this
			// one unchanged.
			return new TBrTeacherClassCompareFields(this);
		}
		#endregion
	}
}
