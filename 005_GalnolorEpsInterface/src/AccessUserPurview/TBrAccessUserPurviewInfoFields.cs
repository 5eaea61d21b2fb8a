/*
 * Holds a list of BrAccessUserPurviewInfoField values on top of TBoFields. It can be filled from a
 * params array or from another instance, and Clone returns a new list filled from this one through
 * the copy constructor.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AccessUserPurview
{
	/// <summary>
	/// 易教400资源服务信息字段组
	/// </summary>
	public class TBrAccessUserPurviewInfoFields : TBoFields<BrAccessUserPurviewInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAccessUserPurviewInfoFields()
			: base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields"></param>
		public TBrAccessUserPurviewInfoFields(params BrAccessUserPurviewInfoField[] fields)
			: this()
		{
			if ( fields == null )
			{
				return;
			}

			// Values are added in array order. An empty array, as from a call with no arguments,
			// leaves the list empty, just as the null case does.
			for ( int iIndex = 0; iIndex < fields.Length; iIndex++ )
			{
				this.Add( fields[iIndex] );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrAccessUserPurviewInfoFields( TBrAccessUserPurviewInfoFields reference ) : this()
		{
			if ( reference == null )
			{
				return;
			}

			for ( int iIndex = 0; iIndex < reference.Count; iIndex++ )
			{
				// Each element is added as the indexer returns it, with no Clone call.
				this.Add( reference[iIndex] );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrAccessUserPurviewInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrAccessUserPurviewInfoFields( this );
		}
	}
}
