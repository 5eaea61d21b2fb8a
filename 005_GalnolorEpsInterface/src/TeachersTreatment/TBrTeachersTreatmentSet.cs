using System;
using System.Runtime.Serialization;
using System.Data;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachersTreatment
{
	/// <summary>
	/// @ClassName TBrTeachersTreatmentSet
	/// @Summary:
	///     数据集类，用作数据在调用层与数据库业务处理之间交换的接口
	///     此类最接近ADO.NET中数据集对象（DataSet）的数据操作设计
	///     包含TBrTeachersTreatment类对象的集合
	///     格式如下：
	///     User
	///     -----------------
	///     Name | ID | ...
	///     -----------------
	///     ...  | .. | ...
	///     -----------------
	/// </summary>
	[Serializable]
	public class TBrTeachersTreatmentSet : TBoRecordSet<TBrTeachersTreatment>
	{		
		#region Constructor
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrTeachersTreatmentSet() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">参考用TBrTeachersTreatmentSet对象</param>
		public TBrTeachersTreatmentSet(TBrTeachersTreatmentSet reference) : this()
		{
			// A null reference gives an empty set.
			if (reference == null) return;
			for (int c = 0; c < reference.Count; c++)
			{
				// Every record is cloned, so edits to the new set's records leave the source
				// records unchanged; the cast assumes Clone returns that record type.
				this.Add((TBrTeachersTreatment)reference[c].Clone());
			}
		}
		#endregion

		#region Protected Constructor
		/// <summary>
		/// for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrTeachersTreatmentSet(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion		

		#region Public Methods
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Returns a set of cloned records, not one that shares the source's records.
			return new TBrTeachersTreatmentSet(this);
		}
		#endregion
	}
}
