using System.Runtime.Serialization;
using System.Net.Mail;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonType
{
	/// <ChaSummary>
	/// 课程类型
	/// </ChaSummary>
	public class TBrLessonTypeOrder : TBoFieldOrder<BrLessonTypeField>
    {
        #region Init and Dispose functions
        /// <ChaSummary>
        /// 构造函数
        /// </ChaSummary>
        public TBrLessonTypeOrder()
			: base()
		{
		}

		/// <ChaSummary>
		/// 构造函数
		/// </ChaSummary>
		/// <param name="field">检索字段</param>
		/// <param name="order">检索顺序</param>
		public TBrLessonTypeOrder(BrLessonTypeField field, BoOrderEnum order)
			: base()
		{
			// Any field and direction pair is accepted as given; no check is made here.
			OrderField = field;
			OrderType = order;
		}

        /// <ChaSummary>
        /// 复制构造函数
        /// </ChaSummary>
        /// <param name="reference">参考对象</param>
        public TBrLessonTypeOrder(TBrLessonTypeOrder reference)
			: this()
		{
			// This chains to this(), so a null reference leaves the same state as the
			// parameterless constructor.
			if(reference == null) return;
			OrderField = reference.OrderField;
			OrderType = reference.OrderType;
		}

        /// <ChaSummary>
        /// 序列化保护函数
        /// </ChaSummary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流上下文</param>
        protected TBrLessonTypeOrder(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
		}
		#endregion

		#region Ohter Method
		/// <ChaSummary>
		/// 复制对象(Clone function)
		/// </ChaSummary>
		/// <returns>返回值为克隆的对象(Reture clone object)</returns>
		public override object Clone()
		{
			// The clone copies only OrderField and OrderType, through the copy constructor.
			return (new TBrLessonTypeOrder(this));
		}
		#endregion
    }
}
