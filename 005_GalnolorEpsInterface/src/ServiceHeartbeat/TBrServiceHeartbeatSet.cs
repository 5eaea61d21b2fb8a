/*
 * Holds TBrServiceHeartbeat records in a TBoRecordSet. Its copy constructor, and so Clone, fills
 * the new set with a clone of each record in the source's index order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ServiceHeartbeat
{
	/// <summary>服务心跳记录集合</summary>
	[Serializable]
	public class TBrServiceHeartbeatSet : TBoRecordSet<TBrServiceHeartbeat>
	{
		#region 构造函数
		/// <summary>初始化TBrServiceHeartbeatSet类的新实例</summary>
		public TBrServiceHeartbeatSet() : base()
		{
		}

		/// <summary>初始化TBrServiceHeartbeatSet类的新实例</summary>
		/// <param name="reference">TBrServiceHeartbeatSet对象实例</param>
		public TBrServiceHeartbeatSet(TBrServiceHeartbeatSet reference) : base()
		{
			// With a null reference the new set stays empty.
			if (reference == null)
				return;
			// Each record's Clone result is cast back to TBrServiceHeartbeat, and the cast throws
			// InvalidCastException if Clone yields another type.
			for (int index = 0; index < reference.Count; index++)
				Add((TBrServiceHeartbeat)reference[index].Clone());
		}

		/// <summary> Serialization构造函数.</summary>
		/// <param name="info">要序列化的值</param>
		/// <param name="context">用于序列化该对象实例的数据源</param>
		protected TBrServiceHeartbeatSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 引用克隆
		/// <summary>创建此实例的相同副本</summary>
		/// <returns>新的副本对象</returns>
		public override object Clone()
		{
			// The copy holds cloned records, not the originals, so removing or replacing records
			// in one set leaves the other set alone.
			return new TBrServiceHeartbeatSet(this);
		}
		#endregion
	}
}
