/*
 * Holds emergency event info records as a copyable set. The copy constructor walks the source by
 * index and adds a clone of each record, and Clone simply calls that constructor.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.EmergencyEventInfo
{
	/// <summary>
	/// 业务对象：<see cref="TBrEmergencyEventInfo">紧急突发事件信息</see>的序号集。
	/// </summary>
	[Serializable()]
	public class TBrEmergencyEventInfoSet : TBoRecordSet<TBrEmergencyEventInfo>
	{
		#region 构造函数

		///<summary>
		///构造函数
		///</summary>
		public TBrEmergencyEventInfoSet()
		{
		}

		///<summary>
		///构造函数
		///</summary>
		///<param name="reference">参照对象。</param>
		public TBrEmergencyEventInfoSet(TBrEmergencyEventInfoSet reference)
		{
			// A null source gives an empty set instead of an exception.
			if(reference == null) return;

			for(int i=0; i<reference.Count; i++)
			{
				// The new set holds each record's Clone result, not the source record itself.
				Add((TBrEmergencyEventInfo)reference[i].Clone());
			}
		}
		#endregion

		#region ISerializable 成员

		protected TBrEmergencyEventInfoSet(SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion

		#region ICloneable 成员

		/// <summary>
		/// 克隆集合对象。
		/// </summary>
		/// <returns>克隆出来的对象副本。</returns>
		public override object Clone()
		{
			return new TBrEmergencyEventInfoSet(this);
		}

		#endregion
	}
}
