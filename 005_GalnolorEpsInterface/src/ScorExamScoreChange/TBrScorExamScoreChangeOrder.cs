/*
 * Pairs one BrScorExamScoreChangeField with a BoOrderEnum direction to describe a single sort key.
 * The copy constructor and Clone reproduce both values and nothing else.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamScoreChange
{
	/// <summary>原始分置换排序</summary>
	[System.Serializable]
	public class TBrScorExamScoreChangeOrder : TBoFieldOrder<BrScorExamScoreChangeField>
	{
		#region 构造函数
		/// <summary>初始化TBrScorExamScoreChangeOrder类的新实例</summary>
		public TBrScorExamScoreChangeOrder()
		{
		}

		/// <summary>初始化TBrScorExamScoreChangeOrder类的新实例</summary>
		/// <param name="field">字段</param>
		/// <param name="order">排序</param>
		public TBrScorExamScoreChangeOrder(BrScorExamScoreChangeField field, BoOrderEnum order)
		{
			// The field and direction are written into the OrderField and OrderType members
			// inherited from TBoFieldOrder, so any logic behind those members runs here as well.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>初始化TBrScorExamScoreChangeOrder类的新实例</summary>
		/// <param name="reference">TBrScorExamScoreChangeOrder对象实例</param>
		public TBrScorExamScoreChangeOrder(TBrScorExamScoreChangeOrder reference) : this()
		{
			// A null reference returns early, leaving OrderField and OrderType at whatever the
			// parameterless constructor and base class set.
			if (reference == null)
				return;
			// Only the field and the direction are copied, because they are the only members this
			// class assigns.
			OrderField = reference.OrderField;
			OrderType = reference.OrderType;
		}

		/// <summary> Serialization构造函数.</summary>
		/// <param name="info">要序列化的值</param>
		/// <param name="context">用于序列化该对象实例的数据源</param>
		protected TBrScorExamScoreChangeOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 引用克隆
		/// <summary>创建此实例的相同副本</summary>
		/// <returns>新的副本对象</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so the copy carries the same field and
			// direction in a new object.
			return new TBrScorExamScoreChangeOrder(this);
		}
		#endregion
	}
}
