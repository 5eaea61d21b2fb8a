/*
 * Holds a list of TBrClasseRoomEquipment records and copies the list by adding each record's Clone
 * result rather than the record itself, so a copied set does not hold the source's record
 * references.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClasseRoomEquipment
{
	/// <summary>
	/// 班别用途教室设备集,可用于存放教室设备记录以用来查询、添加、修改、删除操作.
	/// </summary>
	[Serializable()]
	public class TBrClasseRoomEquipmentSet : TBoRecordSet<TBrClasseRoomEquipment>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrClasseRoomEquipmentSet()
																																			: base()
																																			{}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制记录集</param>
		public TBrClasseRoomEquipmentSet(TBrClasseRoomEquipmentSet reference)
																																			: base()
																																			{if(reference==null) return;
																																			// A null reference leaves the set empty. Otherwise
																																			// each record's Clone result is cast back and added
																																			// in the source's index order.
																																			for(int i=0;i<reference.Count;i+=1)
																																				Add((TBrClasseRoomEquipment)reference[i].Clone());}
		/// <summary>
		/// 构造函数
		/// 用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected TBrClasseRoomEquipmentSet(SerializationInfo info,StreamingContext context)
																														: base(info,context)
																														{}
		#region TCoExchangeable Members
		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object Clone()
		{
			// Clone builds the set through the copy constructor, so a set of three records yields
			// a new set of three cloned records.
			return new TBrClasseRoomEquipmentSet(this);
		}
		#endregion TCoExchangeable Members
	}
}
