using System.Security.Permissions;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ServiceConfig
{
	/// <summary>系统管理模块:服务配置属性集合。</summary>
	public class TBrServiceConfigFields : TBoFields<BrServiceConfigField>
	{
		/// <summary>
		/// 初始化新对象。
		/// 
		/// </summary>
		public TBrServiceConfigFields ()
		{
		}

		/// <summary>
		/// 由指定的值初始化新对象。
		/// 
		/// 参数 
		///   fields 指定的值。
		/// </summary>
		public TBrServiceConfigFields ( params BrServiceConfigField[] fields ) : this()
		{
			// A null array gives an empty field list. The fields keep the order they are given in.
			if ( fields == null ) return;
			for ( int i = 0; i < fields.Length; i++ ) Add ( fields[i] );
		}

		/// <summary>
		/// 由指定的值初始化新对象。
		/// 
		/// 参数 
		///   reference 指定的值。
		/// </summary>
		public TBrServiceConfigFields ( TBrServiceConfigFields reference ) : this()
		{
			if ( reference == null ) return;
			// Fields are copied directly because each entry is a BrServiceConfigField value.
			for ( int i = 0; i < reference.Count; i++ ) Add ( reference[i] );
		}

		/// <summary>
		/// 反序列化。
		/// 
		/// 参数
		///   info 对象中移入的数据
		///   context 占据此对象内容的源和目标
		/// </summary>
		protected TBrServiceConfigFields ( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}

		/// <summary>
		/// 克隆本对象。
		/// 
		/// 返回 
		///   克隆出的新对象
		/// </summary>
		public override object Clone()
		{
			return new TBrServiceConfigFields ( this );
		}
	}
}
