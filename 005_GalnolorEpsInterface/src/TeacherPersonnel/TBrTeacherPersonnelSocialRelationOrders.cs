/*
 * Holds an ordered group of sort rules over teacher social relation fields, one rule per entry. A
 * group is filled from a params list, copied from another group, or rebuilt from serialized data,
 * and Clone uses the copy constructor. The two filling paths differ: the params constructor stores
 * the rule objects it is given, while the copy constructor stores what each rule's Clone returns.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    /// <summary>
    /// 主要社会关系排序组
    /// </summary>
    public class TBrTeacherPersonnelSocialRelationOrders
        : TBoFieldOrders<BrTeacherPersonnelSocialRelationField, TBrTeacherPersonnelSocialRelationOrder>
    {
        #region Constructors

        /// <summary>
        ///  构造函数
        /// </summary>
        public TBrTeacherPersonnelSocialRelationOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrTeacherPersonnelSocialRelationOrders(params TBrTeacherPersonnelSocialRelationOrder[] orders)
            : this()
        {
            // A null array or a call with no arguments adds no rules; otherwise rules go in
            // argument order, and that order is kept in the group.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
        }

        /// <summary>
        /// 构造
        /// </summary>
        public TBrTeacherPersonnelSocialRelationOrders(TBrTeacherPersonnelSocialRelationOrders reference)
            : this()
        {
            // A null source leaves the group empty.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
                this.Add(reference[i].Clone() as TBrTeacherPersonnelSocialRelationOrder);
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrTeacherPersonnelSocialRelationOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Operate Methods

        /// <summary>
        /// 实例复制函数
        /// </summary>
        public override object Clone()
        {
            return new TBrTeacherPersonnelSocialRelationOrders(this);
        }

        #endregion
    }

}
