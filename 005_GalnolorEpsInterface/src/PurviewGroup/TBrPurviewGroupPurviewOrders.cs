/*
 * Defines two containers for purview-group data: TBrPurviewGroupPurviewOrders, an ordered list of
 * TBrPurviewGroupPurviewOrder sort keys, and TBrPurviewGroupInfoSet, a serializable record set of
 * TBrPurviewGroupInfo rows. Both follow the same copying pattern. The copying constructor walks
 * the source by index and adds each element's Clone result, and Clone builds a new container
 * through that constructor. The key list can also be filled straight from a params array, whose
 * elements are added as they are, without copies.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.PurviewGroup
{
	/// <summary>
	/// 权限组权限类排序集合，权限组权限类排序集合。
	/// 创建日期:2020/6/2 10:41:39
	/// 说    明：权限组权限表;<br>
	/// 支持范围：授权分配<br>
	/// </summary>
	public class TBrPurviewGroupPurviewOrders : TBoFieldOrders<BrPurviewGroupPurviewField, TBrPurviewGroupPurviewOrder>
	{

        /// <summary>
        /// 初始化权限组权限类排序集合实例。
        /// </summary>
        public TBrPurviewGroupPurviewOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的权限组权限类排序集合初始化权限组权限类排序集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrPurviewGroupPurviewOrders(params TBrPurviewGroupPurviewOrder[] orders) : this()
        {
            // A null array leaves the key list empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的权限组权限类排序集合初始化权限组权限类排序集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 权限组权限类排序集合；
		/// </param>
        public TBrPurviewGroupPurviewOrders(TBrPurviewGroupPurviewOrders reference) : this()
        {
            if (reference != null)
            {
                // Each key is added as its own Clone result, cast from Object back to
                // TBrPurviewGroupPurviewOrder, keeping the source's index order.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrPurviewGroupPurviewOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Public deserialization constructor; the keys are restored by TBoFieldOrders.
        /// </summary>
        public TBrPurviewGroupPurviewOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Object Clone()
        {
            return new TBrPurviewGroupPurviewOrders(this);
        }
    }
	/// <summary>
	/// 权限组权限类数据集，权限组权限类数据集。
	/// 创建日期:2020/6/2 10:49:30
	/// 说    明：权限组权限<br>
	/// 支持范围：支持集合查询<br>
	/// </summary>
	[Serializable]
	public class TBrPurviewGroupInfoSet : TBoRecordSet<TBrPurviewGroupInfo>
	{
        public TBrPurviewGroupInfoSet() : base()
        {
        }

        /// <summary>
        /// 初始化原始信息数据集，采用默认排序规则。
        /// </summary>
        /// <param name="reference">
        /// 引用的数据集；
        /// </param>
        public TBrPurviewGroupInfoSet(TBrPurviewGroupInfoSet reference) : this()
        {
            // A null source returns at once, leaving an empty set.
            if (reference == null)
                return;

            // Rows are cloned one by one in index order, so the new set follows the source's
            // sequence.
            for (int i = 0; i < reference.Count; i++)
				base.Add((TBrPurviewGroupInfo) reference[i].Clone());
        }
		/// <summary>
		/// Deserialization is delegated entirely to TBoRecordSet.
		/// </summary>
		protected TBrPurviewGroupInfoSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			return new TBrPurviewGroupInfoSet(this);
		}
	}
}
