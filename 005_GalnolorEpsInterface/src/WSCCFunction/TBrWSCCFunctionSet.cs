using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCFunction
{
	/// <summary>
	/// The attribute is needed for binary serialization, which goes through the protected
	/// constructor below.
	/// </summary>
	[Serializable]
	public class TBrWSCCFunctionSet : TBoRecordSet<TBrWSCCFunction>
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCFunctionSet()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCFunctionSet( TBrWSCCFunctionSet reference )
		{
			// Copying from null gives an empty set. Base defaults come from the implicit base
			// call.
			if ( reference == null )
			{
				return;
			}

			for ( int iIndex = 0 ; iIndex < reference.Count ; iIndex++ )
			{
				// Records are deep-copied through their own Clone, so the two sets can be changed
				// independently.
				this.Add( (TBrWSCCFunction)reference[iIndex].Clone() );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCFunctionSet( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}

		#endregion

		/// <summary>
		/// 对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrWSCCFunctionSet( this );
		}
	}
}
