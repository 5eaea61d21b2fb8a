/*
 * Holds a list of TBrAssetClass records on TBoRecordSet that can be serialized. Copying builds a
 * new set from each record's Clone result, and Clone uses that copy constructor. The base class
 * restores the contents on deserialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetClass
{
	/// <summary>
	/// TBrAssetClassSet 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrAssetClassSet : TBoRecordSet<TBrAssetClass> 
	{
		#region Constructors 构造方法
		public TBrAssetClassSet()
			: base()
		{
		}

		public TBrAssetClassSet(TBrAssetClassSet reference)
		{
			// A null source yields an empty set.
			if( reference == null ) return;
			for ( int i = 0; i < reference.Count; i++ )
			{
				// Items are cloned one by one in index order and cast back from the object that
				// Clone returns.
				this.Add ((TBrAssetClass)reference[i].Clone());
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
			return new TBrAssetClassSet (this);
		}
		#endregion

		#region ISerializable Members 序列化接口

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrAssetClassSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#endregion
	}
}
