/*
 * Describes how to sort the recent-use-application records by pairing one field with a sort
 * direction; the copy constructor copies that pair, and Clone and serialization build new
 * instances through the constructors.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.WorkAccessRecentlyUseApplication
{
	/// <summary>
	/// 个人最近使用申请的BO的排序类。
	/// </summary>
    public class TBrWorkAccessRecentlyUseApplicationOrder : TBoFieldOrder<BrWorkAccessRecentlyUseApplicationField>
	{
		/// <summary>
		/// 空参构造方法。
		/// </summary>
		public TBrWorkAccessRecentlyUseApplicationOrder()
		{
		}

		/// <summary>
		/// 根据排序成员和排序方向构造排序BO。
		/// </summary>
		/// <param name="field">排序成员</param>
		/// <param name="order">排序方向</param>
        public TBrWorkAccessRecentlyUseApplicationOrder(BrWorkAccessRecentlyUseApplicationField field, BoOrderEnum order)
		{
			// The field and direction are stored as given, with no check that the field can be
			// sorted on.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		///	拷贝构造方法
		/// </summary>
		/// <param name="reference">拷贝模板</param>
        public TBrWorkAccessRecentlyUseApplicationOrder(TBrWorkAccessRecentlyUseApplicationOrder reference) : this()
        {
            // A null reference is skipped, so the result keeps the defaults left by the
            // parameterless constructor instead of throwing.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 基于串行化的构造方法
        /// </summary>
        /// <param name="info">串行化信息</param>
        /// <param name="context">串行化上下文对象</param>
        protected TBrWorkAccessRecentlyUseApplicationOrder(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}

        /// <summary>
        /// 返回对象拷贝
        /// </summary>
        /// <returns>返回对象的拷贝</returns>
        public override object Clone()
        {
            // Clone reuses the copy constructor, so any change to the copied members must be made
            // there.
            return new TBrWorkAccessRecentlyUseApplicationOrder(this);
        }
	}
}
