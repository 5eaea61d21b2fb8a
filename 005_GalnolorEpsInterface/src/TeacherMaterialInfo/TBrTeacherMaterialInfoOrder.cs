/*
 * Represents one sort key for teacher material info queries: a BrTeacherMaterialInfoField paired
 * with a BoOrderEnum direction, held in the OrderField and OrderType members inherited from
 * TBoFieldOrder. Clone produces its copy through the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherMaterialInfo
{
	/// <summary>
	/// 排序类
	/// </summary>
	public class TBrTeacherMaterialInfoOrder : TBoFieldOrder<BrTeacherMaterialInfoField>
	{
		/// <summary>
		/// 构造方法
		/// </summary>
		public TBrTeacherMaterialInfoOrder() : base()
		{
		}
		/// <summary>
		/// 构造方法
		/// </summary>
		public TBrTeacherMaterialInfoOrder( BrTeacherMaterialInfoField field , BoOrderEnum order )
		{
			OrderField = field;
			OrderType = order;
		}
		/// <summary>
		/// 构造方法
		/// </summary>
		public TBrTeacherMaterialInfoOrder( TBrTeacherMaterialInfoOrder reference ) : this()
		{
			// A null reference leaves OrderField and OrderType at whatever the base constructor
			// set.
			if ( reference == null )
				return;

			OrderField = reference.OrderField;
			OrderType = reference.OrderType;
		}
		/// <summary>
		/// 构造方法
		/// </summary>
		protected TBrTeacherMaterialInfoOrder( SerializationInfo info , StreamingContext context ) : base( info , context )
		{
		}

		/// <summary>
		/// 克隆实例
		/// </summary>
		public override object Clone()
		{
			return new TBrTeacherMaterialInfoOrder( this );
		}
	}
}
