using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.StudentEnrollChange
{
	#region 按 BrStudentBackToSchool 字段序，以严格的强类型的方式定义静态排序类型。
	/// <summary>
	/// BrStudentBackToSchool 排序集 的摘要说明。
	/// </summary>
	public class TBrStudentBackToSchoolOrders:TBoFieldOrders<BrStudentBackToSchoolField, TBrStudentBackToSchoolOrder>
	{
		#region 构造函数
		/// <summary>
		/// StudentEnrollChange排序集 构造函数
		/// </summary>
		public TBrStudentBackToSchoolOrders()
			:base()
		{
		}
		/// <summary>
		/// StudentEnrollChange排序集 构造函数
		/// </summary>
		public TBrStudentBackToSchoolOrders(params TBrStudentBackToSchoolOrder[] orders)
			:this()
		{
			// A null array leaves the set empty; each order passed in is added as the same
			// instance.
			if (orders != null)
			{
				for (int iIndex=0; iIndex<orders.Length; iIndex++)
					this.Add(orders[iIndex]);
			}
		}
		/// <summary>
		///  学员证排序集 构造函数
		/// </summary>
		/// <param name="reference"> 学员证排序集 数据源。</param>
		public TBrStudentBackToSchoolOrders(TBrStudentBackToSchoolOrders reference)
			:this()
		{
			// A null source yields an empty set.
			if (reference != null)
			{
				// Each entry is cloned, so the copy's orders can be changed without affecting the
				// source. The order of entries is kept, and it sets the sort priority.
				for (int iIndex=0; iIndex<reference.Count; iIndex++)
					this.Add((TBrStudentBackToSchoolOrder) reference[iIndex].Clone());
			}
		}
		#endregion
			
		#region 序列化/反序列化构造函数
		/// <summary>
		/// 提供序列化所需要的构造函数。
		/// </summary>
		/// <param name="info"> 一个 System.Runtime.Serialization.SerializationInfo，它保存了序列化所需要的信息。</param>
		/// <param name="context"> 一个 System.Runtime.Serialization.StreamingContext，它包含了序列化流的源与目标的信息。</param>
		public TBrStudentBackToSchoolOrders(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}
		#endregion
		#region ICoCloneable 成员
		/// <summary>
		/// 克隆一个当前排序集的新拷贝。
		/// </summary>
		/// <returns>返回当前排序集的拷贝。</returns>
		public override object Clone()
		{
			// This is a deep copy through the copying constructor: a new set holding cloned
			// orders.
			return new TBrStudentBackToSchoolOrders(this);
		}			
		#endregion
	}
	#endregion
}
