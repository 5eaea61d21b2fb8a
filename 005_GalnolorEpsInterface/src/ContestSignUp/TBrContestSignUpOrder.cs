/*
 * Describes one sort key for sign-up records as a field plus a direction, set directly, copied
 * from another instance, or restored by serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestSignUp
{
	/**
	* 报名经纪业务排序类
	*/
	[Serializable]
	public class TBrContestSignUpOrder: TBoFieldOrder<BrContestSignUpField>
	{
		/**
		* 构造函数
		*/
		public TBrContestSignUpOrder()
			:base()
		{
		}

		/**
		* 构造函数
		*/
		public TBrContestSignUpOrder(BrContestSignUpField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		/**
		* 构造函数
		*/
		public TBrContestSignUpOrder(TBrContestSignUpOrder reference)
			:this()
		{
			// A null source leaves the values the parameterless constructor set.
			if (reference != null) {
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}


		/**
		* 构造函数
		*/
		protected TBrContestSignUpOrder(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}


		/**
		* 克隆
		*/
		public override object Clone()
		{
			// The copy carries only OrderField and OrderType, read from this instance.
			return new TBrContestSignUpOrder(this);
		}
	}
}
