using System;
using System.Runtime.Serialization;
using System.Data;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentMessageInfo
{
	/// <summary>
	/// @ClassName TBrStudentMessageInfoSet
	/// @Summary:
	///     数据集类，用作数据在调用层与数据库业务处理之间交换的接口
	///     此类最接近ADO.NET中数据集对象（DataSet）的数据操作设计
	///     包含TBrStudentMessageInfo类对象的集合
	///     格式如下：
	///     User
	///     -----------------
	///     Name | ID | ...
	///     -----------------
	///     ...  | .. | ...
	///     -----------------
	/// </summary>
	[Serializable]
	public class TBrStudentMessageInfoSet : TBoRecordSet<TBrStudentMessageInfo>
	{		
		#region Constructor
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrStudentMessageInfoSet() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">参考用TBrStudentMessageInfoSet对象</param>
		public TBrStudentMessageInfoSet(TBrStudentMessageInfoSet reference) : this()
		{
			// A null reference gives an empty set.
			if (reference == null) return;
			for (int c = 0; c < reference.Count; c++)
			{
				// Each record is cloned, so changes to the copy never reach the source set; the
				// cast expects Clone to return the record type.
				this.Add((TBrStudentMessageInfo)reference[c].Clone());
			}
		}
		#endregion

		#region Protected Constructor
		/// <summary>
		/// for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrStudentMessageInfoSet(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion		

		#region Public Methods
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Returns a copy whose records are separate from this set's.
			return new TBrStudentMessageInfoSet(this);
		}
		#endregion
	}
}
