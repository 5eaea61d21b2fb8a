/*
 * Collection of BrTeacherPersonnelInperOutPostField items on TBoFields. It can start empty, take a
 * params array or copy another set, and Clone returns a copy made by the copy constructor.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{	
	/// <summary>
	/// 教职工基本信息表内部调动岗位字段集
	/// </summary>
	public class TBrTeacherPersonnelInperOutPostFields : TBoFields<BrTeacherPersonnelInperOutPostField>, ICloneable
	{
		#region 构造函数
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrTeacherPersonnelInperOutPostFields()
			: base()
		{
		}

		/// <summary>
		/// 搜索指定字段数组的构造函数
		/// </summary>
		/// <param name="fields">字段数组</param>
		public TBrTeacherPersonnelInperOutPostFields(params BrTeacherPersonnelInperOutPostField[] fields)
			: this()
		{
			// A null array leaves the set empty, as does a call with no arguments; otherwise every
			// field is added in array order.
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
		public TBrTeacherPersonnelInperOutPostFields(TBrTeacherPersonnelInperOutPostFields reference)
			: this()
		{
			if (reference != null)
			{
				// Each item is added directly rather than cloned, so source and copy list the same
				// values in the same order.
				for (int i = 0; i < reference.Count; i++)
					Add(reference[i]);
			}
		}

		/// <summary>
		/// 用序列化信息初始化对象的构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列上下文环境</param>
		protected TBrTeacherPersonnelInperOutPostFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 创建与该对象相同类型的对象
		/// </summary>
		/// <returns>与该实例相同类型的对象</returns>
		public override object Clone()
		{
			// The result is a separate collection, so Add or remove calls on it leave the original
			// set unchanged.
			return new TBrTeacherPersonnelInperOutPostFields(this);
		}
		#endregion
	}
}
