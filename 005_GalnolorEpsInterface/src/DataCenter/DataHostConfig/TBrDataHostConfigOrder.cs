/*
 * Describes how to sort data-host configuration records by one field, pairing a
 * BrDataHostConfigField with a BoOrderEnum rule. An order can be built empty, from a field and
 * rule, copied from another order, restored through serialization, or cloned, and Clone reuses the
 * copy constructor.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.DataCenter.DataHostConfig
{
	///<summary>
	///<see cref="TBrDataHostConfig">数据中心接口数据同步主机配置</see>排序定义。
	///</summary>
	public class TBrDataHostConfigOrder : TBoFieldOrder<BrDataHostConfigField>
	{
		#region 构造函数

		///<summary>
		///构造函数
		///</summary>
		public TBrDataHostConfigOrder()
		{
		}

		///<summary>
		///构造函数
		///</summary>
		///<param name="field">字段。</param>
		///<param name="order">排序规则。</param>
		public TBrDataHostConfigOrder(BrDataHostConfigField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		///<summary>
		///构造函数
		///</summary>
		///<param name="reference">参照对象。</param>
		public TBrDataHostConfigOrder(TBrDataHostConfigOrder reference): this()
		{
			// A null reference leaves the order as the parameterless constructor set it, instead
			// of throwing.
			if(reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		#endregion

		#region ISerializable 成员

		protected TBrDataHostConfigOrder(SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion

		#region ICloneable 成员

		/// <summary>
		/// 克隆排序对象。
		/// </summary>
		/// <returns>克隆出来的对象副本。</returns>
		public override object Clone()
		{
			return new TBrDataHostConfigOrder(this);
		}

		#endregion	
	}
}
