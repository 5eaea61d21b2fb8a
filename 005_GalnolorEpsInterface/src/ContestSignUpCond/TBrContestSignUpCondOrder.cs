/*
 * Describes one sort key for sign-up condition records, pairing a condition field with a sort
 * direction, built from those two values, copied from another instance, or deserialized.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestSignUpCond
{
	/**
	* 报名条件经纪业务排序类
	*/
	[Serializable]
	public class TBrContestSignUpCondOrder: TBoFieldOrder<BrContestSignUpCondField>
	{
		/**
		* 构造函数
		*/
		public TBrContestSignUpCondOrder()
			:base()
		{
		}

		/**
		* 构造函数
		*/
		public TBrContestSignUpCondOrder(BrContestSignUpCondField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		/**
		* 构造函数
		*/
		public TBrContestSignUpCondOrder(TBrContestSignUpCondOrder reference)
			:this()
		{
			// With null, the instance keeps whatever the base parameterless constructor assigned.
			if (reference != null) {
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}


		/**
		* 构造函数
		*/
		protected TBrContestSignUpCondOrder(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}


		/**
		* 克隆
		*/
		public override object Clone()
		{
			// Cloning goes through the copy constructor, so only the two sort properties are
			// copied.
			return new TBrContestSignUpCondOrder(this);
		}
	}
}
