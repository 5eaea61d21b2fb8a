/*
 * Keeps an ordered collection of BrSystemApplicationConfigField items on top of TBoFields; it can
 * be filled from an argument list, from another collection, or restored by deserialization, and
 * Clone copies it through the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SystemApplicationConfig
{
	/// <summary>系统应用服务配置字段集封装类</summary>
	public class TBrSystemApplicationConfigFields : TBoFields<BrSystemApplicationConfigField>
	{
		/// <summary>构造函数</summary>
		public TBrSystemApplicationConfigFields() : base()
		{

		}

		/// <summary>构造函数</summary>
		public TBrSystemApplicationConfigFields( params BrSystemApplicationConfigField[] fields ) : this()
		{
			// A null array leaves the collection empty, and so does a call with no arguments.
			if( null == fields ) return;
			for( int i = 0; i < fields.Length; i++ ) base.Add( fields[i] );
		}

		/// <summary>拷贝构造函数</summary>
		public TBrSystemApplicationConfigFields( TBrSystemApplicationConfigFields reference ) : this()
		{
			if( null == reference ) return;
			// Items are added in index order, so the copy keeps the reference's order.
			for( int i = 0; i < reference.Count; i++ ) base.Add( reference[i] );
		}

		/// <summary>反序列化构造函数</summary>
		protected TBrSystemApplicationConfigFields( SerializationInfo info, StreamingContext context ) : base( info, context )
		{

		}

		/// <summary>克隆</summary>
		public override object Clone()
		{
			// The clone holds the same items in the same order as this collection.
			return new TBrSystemApplicationConfigFields( this );
		}
	}
}
