using System.Security.Permissions;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ServiceLogs
{
	/// <summary>系统管理模块:智能服务日志属性集合。</summary>
	public class TBrServiceLogsFields : TBoFields<BrServiceLogsField>
	{
		/// <summary>
		/// 初始化新对象。
		/// 
		/// </summary>
		public TBrServiceLogsFields ()
		{
		}

		/// <summary>
		/// 由指定的值初始化新对象。
		/// 
		/// 参数 
		///   fields 指定的值。
		/// </summary>
		public TBrServiceLogsFields ( params BrServiceLogsField[] fields ) : this()
		{
			// A null array gives an empty field list. The fields are added in the order they are
			// given.
			if ( fields == null ) return;
			for ( int i = 0; i < fields.Length; i++ ) Add ( fields[i] );
		}

		/// <summary>
		/// 由指定的值初始化新对象。
		/// 
		/// 参数 
		///   reference 指定的值。
		/// </summary>
		public TBrServiceLogsFields ( TBrServiceLogsFields reference ) : this()
		{
			if ( reference == null ) return;
			// Fields are added directly without cloning, because each entry is a
			// BrServiceLogsField value.
			for ( int i = 0; i < reference.Count; i++ ) Add ( reference[i] );
		}

		/// <summary>
		/// 反序列化。
		/// 
		/// 参数
		///   info 对象中移入的数据
		///   context 占据此对象内容的源和目标
		/// </summary>
		protected TBrServiceLogsFields ( SerializationInfo info, StreamingContext context ) : base ( info, context )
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
			return new TBrServiceLogsFields ( this );
		}
	}
}
