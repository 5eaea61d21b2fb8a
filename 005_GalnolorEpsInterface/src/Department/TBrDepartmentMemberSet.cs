/*
 * Two collection types for department members: a serializable record set of member records and a
 * collection of sort orders over member fields. Both copy themselves the same way: Clone builds a
 * new instance through a copy constructor that walks the source by index and adds the result of
 * each element's own Clone, so entries keep their source order. The parameter-array constructor of
 * the orders collection adds the caller's objects without cloning them. The serialization
 * constructors only pass their data on to the base classes.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Department
{
    #region TBrDepartmentMemberSet ： 存放返回部门人员的列表集
    /// <summary>
    /// TBrDepartmentMemberSet 存放返回部门人员的列表集。
    /// </summary>
    [Serializable]
    public class TBrDepartmentMemberSet : TBoRecordSet<TBrDepartmentMember>
    {
        /// <summary>
        /// 初始化 TBrDepartmentMemberSet 实例。
        /// </summary>
        public TBrDepartmentMemberSet() 
        {
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrDepartmentMemberSet(TBrDepartmentMemberSet reference) 
        {
            // A null source gives an empty set instead of an exception.
            if (reference == null) return;
            for (int i=0; i<reference.Count; i++)
            {
                // The cast assumes each element's Clone returns a TBrDepartmentMember; any other
                // type would throw InvalidCastException.
                this.Add((TBrDepartmentMember) reference[i].Clone());
            }
        }

        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        protected TBrDepartmentMemberSet(
            System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context): 
            base(info, context) 
        {
        }
    
        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so a set of three members yields a new set
            // holding the three clones in the same order.
            return new TBrDepartmentMemberSet(this);
        }
    
    }
    #endregion
    
    #region TBrDepartmentMemberOrders 获取部门下人员的排序对象集.
    /// <summary>
    /// 获取部门下人员的排序对象集。
    /// </summary>
    public class TBrDepartmentMemberOrders: TBoFieldOrders<BrDepartmentMemberField, TBrDepartmentMemberOrder>
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TBrDepartmentMemberOrders(): base()
        {
        }
        
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="orders">初始化添加的排序对象集。</param>
        public TBrDepartmentMemberOrders(params TBrDepartmentMemberOrder[] orders): this()
        {
            // This is null only when a caller passes null explicitly; calling with no arguments
            // gives an empty array and so an empty collection.
            if (orders != null) 
            {
                for (int i=0; i<orders.Length; i++) this.Add(orders[i]);
            }
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrDepartmentMemberOrders(TBrDepartmentMemberOrders reference): this()
        {
            if (reference != null) 
            {
                // Unlike the parameter-array constructor, each order is cloned rather than shared,
                // which matches how the record set copies itself.
                for (int i=0; i<reference.Count; i++) this.Add((TBrDepartmentMemberOrder) reference[i].Clone());
            }
        }
        
        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        public TBrDepartmentMemberOrders(System.Runtime.Serialization.SerializationInfo info, 
                              System.Runtime.Serialization.StreamingContext context): base(info, context) 
        {
        }
        
        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            return new TBrDepartmentMemberOrders(this);
        }
    }
    #endregion
}
