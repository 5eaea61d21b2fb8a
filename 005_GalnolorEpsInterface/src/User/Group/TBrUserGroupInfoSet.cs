using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.Group
{
	/// <summary>
	/// TBrUserGroupInfoSet 的摘要说明。
	/// </summary>
	[System.Serializable]
	public class TBrUserGroupInfoSet : TBoRecordSet<TBrUserGroupInfo>
	{
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrUserGroupInfoSet()
            : base()
        {

        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">用于拷贝的引用</param>
        /// <remarks>该函数的行为基于 CoCommon.TCoExchangeable.MakeCopyTo(object reference) 函数的实现</remarks>
        public TBrUserGroupInfoSet( TBrUserGroupInfoSet reference ) : 
			base()
		{						
			// A null reference leaves the new set empty.
			if ( reference != null )
			{
				for( int i=0; i<reference.Count; i++ )
				{
					// Each record is cloned, so the copy holds its own record objects and edits
					// stay on one side.
					Add( (TBrUserGroupInfo)(reference[i].Clone()) );
				}
			}
		}

		/// <summary>
		/// 对象序列化函数
		/// </summary>
		/// <param name="info">警告：对象不支持串行化</param>
		/// <param name="context">警告：对象不支持串行化</param>
		protected TBrUserGroupInfoSet( SerializationInfo info, StreamingContext context ) : 
			base( info, context )
		{
		}

		/// <summary>
		/// 生成当前对象的克隆并作为新对象返回
		/// </summary>
		/// <returns>返回的克隆体，类型为新的 BrUserGroupInfoSet 类型对象</returns>
		public override object Clone()
		{
			// Deep copy through the copy constructor; the caller casts the result.
			return new TBrUserGroupInfoSet( this );
		}
	}
}
