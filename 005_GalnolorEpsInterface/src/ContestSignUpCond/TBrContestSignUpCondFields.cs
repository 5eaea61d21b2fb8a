using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestSignUpCond
{
	/// <summary>
	/// 活动条件字段列表
	/// </summary>
	public class TBrContestSignUpCondFields : TBoFields<BrContestSignUpCondField>
	{
		#region 构造函数

		/// <summary>
		/// 初始化字段 TBrContestSignUpCondFields 的新实例
		/// </summary>
		public TBrContestSignUpCondFields()
			: base()
		{
		}

		/// <summary>
		/// 使用一个字段列表初始化字段类的新实例
		/// </summary>
		/// <param name="fields">活动条件字段列表</param>
		public TBrContestSignUpCondFields( params BrContestSignUpCondField[] fields )
			: this()
		{
			// A null array adds nothing and leaves an empty list. Otherwise items are added in
			// array order.
			if( fields != null )
			{
				for( int _i = 0; _i < fields.Length; _i++ )
					Add( fields[_i] );
			}
		}

		/// <summary>
		/// 使用现有对象的值初始化 TBrContestSignUpCondFields 类的新实例
		/// </summary>
		/// <param name="reference">现有对象</param>
		public TBrContestSignUpCondFields( TBrContestSignUpCondFields reference )
			: this()
		{
			// A null reference gives an empty list. Items are added as the indexer returns them
			// and are not cloned here, so Clone yields a new list holding the same items.
			if( reference != null )
			{
				for( int _i = 0; _i < reference.Count; _i++ )
				{
					Add( reference[_i] );
				}
			}
		}

		/// <summary>
		/// 使用序列化数据初始化类的新实例
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 对象，它包含要用于反序列化 TBrContestSignUpCondFields 对象所需的信息</param>
		/// <param name="context">包含序列化流的源和目标的一个 System.Runtime.Serialization.StreamingContext 结构</param>
		protected TBrContestSignUpCondFields( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
		#endregion

		#region 公共方法

		/// <summary>
		/// 克隆该实例
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			TBrContestSignUpCondFields _TBrContestSignUpCondFields = new TBrContestSignUpCondFields( this );

			return _TBrContestSignUpCondFields;
		}
		#endregion
	}
}
