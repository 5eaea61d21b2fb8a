using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachingResearchStaff
{
	/// <summary>
	/// TBrTeachingResearchStaffSet 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrTeachingResearchStaffSet : TBoRecordSet<TBrTeachingResearchStaff>
	{
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrTeachingResearchStaffSet()
            : base()
        {

        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">用于拷贝的引用</param>
        /// <remarks>该函数的行为基于 CoCommon.TCoExchangeable.MakeCopyTo(object reference) 函数的实现</remarks>
        public TBrTeachingResearchStaffSet( TBrTeachingResearchStaffSet reference ) : 
			base()
		{						
			// A null reference leaves the new set empty instead of throwing.
			if ( reference != null )
			{
				for( int i=0; i<reference.Count; i++ )
				{
					// Each record is cloned, so the copy owns separate record objects and edits in
					// one set never reach the other.
					Add( (TBrTeachingResearchStaff)(reference[i].Clone()) );
				}
			}
		}

		/// <summary>
		/// 对象序列化函数
		/// </summary>
		/// <param name="info">警告：对象不支持串行化</param>
		/// <param name="context">警告：对象不支持串行化</param>
		protected TBrTeachingResearchStaffSet( SerializationInfo info, StreamingContext context ) : 
			base( info, context )
		{
		}

		/// <summary>
		/// 生成当前对象的克隆并作为新对象返回
		/// </summary>
		/// <returns>返回的克隆体，类型为新的 BrTeachingResearchStaffSet 类型对象</returns>
		public override object Clone()
		{
			// Returns a deep copy made by the copy constructor; the caller casts it back.
			return new TBrTeachingResearchStaffSet( this );
		}
	}
}
