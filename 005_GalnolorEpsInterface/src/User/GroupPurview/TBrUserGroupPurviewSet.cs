using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.GroupPurview
{
	/// <summary>
	/// TBrUserGroupPurviewSet 的摘要说明。
	/// </summary>
	[System.Serializable]
	public class TBrUserGroupPurviewSet : TBoRecordSet<TBrUserGroupPurview>
	{
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrUserGroupPurviewSet()
            : base()
        {

        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">用于拷贝的引用</param>
        /// <remarks>该函数的行为基于 CoCommon.TCoExchangeable.MakeCopyTo(object reference) 函数的实现</remarks>
        public TBrUserGroupPurviewSet( TBrUserGroupPurviewSet reference ) : 
			base()
		{						
			// With a null reference the set stays empty; no exception is thrown.
			if ( reference != null )
			{
				for( int i=0; i<reference.Count; i++ )
				{
					// Cloning every record keeps the two sets independent: changing a record in
					// one leaves the other as it was.
					Add( (TBrUserGroupPurview)(reference[i].Clone()) );
				}
			}
		}

		/// <summary>
		/// 对象序列化函数
		/// </summary>
		/// <param name="info">警告：对象不支持串行化</param>
		/// <param name="context">警告：对象不支持串行化</param>
		protected TBrUserGroupPurviewSet( SerializationInfo info, StreamingContext context ) : 
			base( info, context )
		{
		}

		/// <summary>
		/// 生成当前对象的克隆并作为新对象返回
		/// </summary>
		/// <returns>返回的克隆体，类型为新的 BrUserGroupPurviewSet 类型对象</returns>
		public override object Clone()
		{
			// Returns a deep copy built by the copy constructor.
			return new TBrUserGroupPurviewSet( this );
		}
	}
}
