/*
 * Collects TBrMediaSchoolOrder sort keys for the school TV program contest statistics query, kept
 * in the order they are added. Clone builds a new collection through the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.MediaSchool
{
    /// <summary>
    /// 校园电视台优秀节目比赛统计查询排序
    /// </summary>
    public class TBrMediaSchoolOrders : TBoFieldOrders<BrMediaSchoolField, TBrMediaSchoolOrder>
    {
        #region 构造函数
        public TBrMediaSchoolOrders() : base()
		{

		}

        public TBrMediaSchoolOrders(params TBrMediaSchoolOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

		public TBrMediaSchoolOrders(TBrMediaSchoolOrders reference) : this()
		{
			// Each entry goes through its own Clone and a cast before being added, so the copy
			// holds what Clone returns rather than the source entry; a null reference gives an
			// empty collection.
			if (reference!=null)
				for (int i=0;i<reference.Count;i++)
					this.Add((TBrMediaSchoolOrder)reference[i].Clone());
		}

		public TBrMediaSchoolOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
		#endregion 构造函数

		#region 复制接口
		public override object Clone()
		{
			return new TBrMediaSchoolOrders(this);
		}
		#endregion 复制接口
	}
}
