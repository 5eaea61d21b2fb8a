/*
 * Holds a list of TBrAccessUserPurviewInfo records that can be copied and serialized, built on
 * TBoRecordSet. The copy constructor and Clone both add each source record's Clone result, not the
 * record itself. Deserialization is handled entirely by the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AccessUserPurview
{
	/// <summary>
	/// TBrAccessUserPurviewInfoSet 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrAccessUserPurviewInfoSet : TBoRecordSet<TBrAccessUserPurviewInfo> 
	{
		#region Constructors 构造方法
		public TBrAccessUserPurviewInfoSet()
			: base()
		{
		}

		public TBrAccessUserPurviewInfoSet(TBrAccessUserPurviewInfoSet reference)
		{
			// A null source gives an empty set instead of throwing.
			if( reference == null ) return;
			// Walks by index so items keep their source order, and each one is cast back from the
			// object that Clone returns.
			for ( int i = 0; i < reference.Count; i++ )
			{
				this.Add ((TBrAccessUserPurviewInfo)reference[i].Clone());
			}
		}
		#endregion

		#region Implementable Methods 实现基类中的抽象方法
		#region IExchangeable interface 成员
		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns></returns>
		public override Object Clone()
		{
			return new TBrAccessUserPurviewInfoSet (this);
		}
		#endregion

		#region ISerializable Members 序列化接口

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrAccessUserPurviewInfoSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#endregion
	}
}
