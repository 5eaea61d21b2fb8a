using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkAccSignResult
{
	/// <summary>
	/// 作用结果信息记录集合
	/// </summary>
	[Serializable]
	public class TBrWorkAccSignResultSet : TBoRecordSet<TBrWorkAccSignResult>
	{
		/// <summary>
		/// BrWorkAccSignResult记录集对象
		/// </summary>
		public TBrWorkAccSignResultSet() : base()
		{
		}
		/// <summary>
		/// BrWorkAccSignResult记录集初始化
		/// </summary>
		/// <param name="reference">复制初始化对象</param>
		public TBrWorkAccSignResultSet( TBrWorkAccSignResultSet reference ) : this()
		{
			// A null reference yields an empty set instead of an exception.
			if (null == reference)
			{
				return;
			}

			for( int i = 0; i < reference.Count; i++ )
			{
				// Records are cloned one by one, so editing a record in the copy leaves the source
				// set unchanged.
				this.Add( (TBrWorkAccSignResult)reference[i].Clone() );
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">元数据结构</param>
		/// <param name="context">XML上下文</param>
		protected TBrWorkAccSignResultSet( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns>对象</returns>
		public override object Clone()
		{
			// Returns a set of cloned records, not one that shares records with this set.
			return new TBrWorkAccSignResultSet( this );
		}
	}
}
