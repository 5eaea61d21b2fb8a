using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCFunctionUnit
{
	/// <summary>
	/// 易教400-功能使用字段组
	/// </summary>
	public class TBrWSCCFunctionUnitFields : TBoFields<BrWSCCFunctionUnitField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCFunctionUnitFields() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields"></param>
		public TBrWSCCFunctionUnitFields( params BrWSCCFunctionUnitField[] fields ) : this()
		{
			// Passing a null array explicitly produces an empty field group.
			if ( fields == null )
			{
				return;
			}

			// Order is kept as passed in, and duplicate fields are added again.
			for ( int iIndex = 0 ; iIndex < fields.Length ; iIndex++ )
			{
				this.Add( fields[iIndex] );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCFunctionUnitFields( TBrWSCCFunctionUnitFields reference ) : this()
		{
			// A null reference gives an empty group rather than an exception.
			if ( reference == null )
			{
				return;
			}

			for ( int iIndex = 0 ; iIndex < reference.Count ; iIndex++ )
			{
				// Field identifiers are copied as they stand, not cloned.
				this.Add( reference[iIndex] );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCFunctionUnitFields( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrWSCCFunctionUnitFields( this );
		}
	}
}
