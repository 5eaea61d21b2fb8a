using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.WarningSet
{
	/// <summary>
	/// 提醒设置数据集合类。
	/// </summary>
	[System.Serializable]
	public class TBrWarningSetSet : TBoRecordSet<TBrWarningSet>
	{
		/// <summary>
		/// 空参构造方法。
		/// </summary>
		public TBrWarningSetSet()
		{
			
		}

		/// <summary>
		///	拷贝构造方法
		/// </summary>
		/// <param name="reference">拷贝模板</param>
		public TBrWarningSetSet( TBrWarningSetSet reference )
		{
			// A null template gives an empty set.
			if ( reference == null ) return;
			
			for ( int i = 0; i < reference.Count; i++ )
			{
				// Each record is cloned before it is added, so editing a record in the copy leaves
				// the original set unchanged.
				Add( ( TBrWarningSet )( ( TCoExchangeable )reference[ i ] ).Clone() );
			}
		}

		/// <summary>
		/// 基于串行化的构造方法
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文对象</param>
		protected TBrWarningSetSet( SerializationInfo info, StreamingContext context ) :
			base( info, context )
		{
		}

		/// <summary>
		/// 返回对象拷贝
		/// </summary>
		/// <returns>返回对象的拷贝</returns>
		public override object Clone()
		{
			// The copy is deep as far as each record's Clone goes.
			return new TBrWarningSetSet( this );
		}
	}
}
