using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
using Newtonsoft.Json;
namespace Galnolor.EpsInterface.ConvertFile
{
	/// <summary>
	/// 容器类，存储 TBrConvertFile 记录
	/// </summary>
	[Serializable]
	public class TBrConvertFileSet:TBoRecordSet<TBrConvertFile>
	{
		/// <summary>
		/// 构造一个新的 TBrConvertFileSet 实例。
		/// </summary>
		public TBrConvertFileSet():base()
		{
		}

		/// <summary>
		/// 构造一个新的 TBrConvertFileSet 实例，它是另一个实例的深拷贝。
		/// </summary>
		/// <param name="reference">来源引用。</param>
		public TBrConvertFileSet(TBrConvertFileSet reference)
		{
			// A null reference gives an empty set rather than an exception.
			if (reference==null) return;
			// Records are cloned, not shared, and keep their order.
			for (int i=0; i<reference.Count; i++)
			{
				this.Add((TBrConvertFile)reference[i].Clone());
			}
		}

		#region protected: support of serialization

		/// <summary>
		/// 适应序列化机制。
		/// </summary>
		protected TBrConvertFileSet(SerializationInfo info, StreamingContext context):base(info,context)
		{
		}
		#endregion
		#region ICloneable Members
		/// <summary>
		/// 克隆一个对象实例。
		/// </summary>
		/// <returns>生成的对象实例。</returns>
		public override object Clone()
		{
			// Clone is the copy constructor, so it is as deep as each record's own Clone.
			return new TBrConvertFileSet(this);
		}
		#endregion
	}
}
