using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ClassRoomEquipmentGroup
{
	/// <summary>
	/// 班级设备组
	/// </summary>
	public class TBrClassRoomEquipmentGroupFields
		: Galnolor.CoBusiness.TBoFields<BrClassRoomEquipmentGroupField>
	{
		/// <summary>
		///构造函数
		/// </summary>
		public TBrClassRoomEquipmentGroupFields():base()
		{
		}
		
		/// <summary>
		///构造函数
		///</summary>
		/// <param name="fields">字段集</param>
		public TBrClassRoomEquipmentGroupFields(params BrClassRoomEquipmentGroupField[] fields)
			: this()
		{
			// Passing null explicitly for the params array leaves the list empty instead of
			// throwing.
			if (fields != null)
			{
				// Fields keep their argument order; duplicates are not filtered here and go
				// straight to Add.
				for (int i = 0; i < fields.Length; i++) this.Add(fields[i]);
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="reference">关联对象</param>
		public TBrClassRoomEquipmentGroupFields(TBrClassRoomEquipmentGroupFields reference)
			: this()
		{
			if (reference != null)
			{
				// Only field values are copied into a fresh list, so the clone and the source can
				// change independently.
				for (int i = 0; i < reference.Count; i++) this.Add(reference[i]);
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
		protected TBrClassRoomEquipmentGroupFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region ICoCloneable Members

		/// <summary>
		/// 克隆对象集
		/// </summary>
		/// <returns>克隆后的对象集</returns>
		public override object Clone()
		{
			return new TBrClassRoomEquipmentGroupFields(this);
		}

		#endregion
	}
}
