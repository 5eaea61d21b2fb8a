using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCActuatorVersion
{
	/// <summary>
	/// The attribute is needed for binary serialization. Deserialization goes through the protected
	/// constructor.
	/// </summary>
	[Serializable]
	public class TBrWSCCActuatorVersionSet : TBoRecordSet<TBrWSCCActuatorVersion>
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCActuatorVersionSet()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCActuatorVersionSet( TBrWSCCActuatorVersionSet reference )
		{
			// Copying from null gives an empty set.
			if ( reference == null )
			{
				return;
			}

			for ( int iIndex = 0 ; iIndex < reference.Count ; iIndex++ )
			{
				// Each record is cloned, so the copy and the source share no records.
				this.Add( (TBrWSCCActuatorVersion)reference[iIndex].Clone() );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCActuatorVersionSet( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}

		#endregion

		/// <summary>
		/// 对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrWSCCActuatorVersionSet( this );
		}
	}


	/// <summary>
	/// 易教400-执行端程序版本号字段排序符
	/// </summary>
	public class TBrWSCCActuatorVersionOrder : TBoFieldOrder<BrWSCCActuatorVersionField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCActuatorVersionOrder()
			: base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">排序类型（顺序或倒序）</param>
		public TBrWSCCActuatorVersionOrder( BrWSCCActuatorVersionField field, BoOrderEnum order )
		{
			// This constructor has no explicit base() call, but C# still runs the parameterless
			// base constructor implicitly before these assignments.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCActuatorVersionOrder( TBrWSCCActuatorVersionOrder reference ) : this()
		{
			// A null reference leaves the base defaults that this() set up.
			if ( reference == null )
			{
				return;
			}

			this.OrderField = reference.OrderField;
			this.OrderType = reference.OrderType;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCActuatorVersionOrder( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrWSCCActuatorVersionOrder( this );
		}
	}

}
