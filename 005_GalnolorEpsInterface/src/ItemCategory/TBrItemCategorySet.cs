/*
 * Defines two collections for item categories: a serializable record set of TBrItemCategory, and a
 * list of TBrItemCategoryOrder sort entries keyed by BrItemCategoryField. Both copy a source by
 * cloning every element into a fresh instance. Both Clone overrides go through those copy
 * constructors, so a clone holds its own list of copied elements, separate from the original's.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness; 

#endregion

namespace Galnolor.EpsInterface.ItemCategory
{
    #region TBrItemCategorySet

    /// <summary>
    /// タイトル : 题目分类设置作成 TBrItemCategorySet
    /// </summary>
    [Serializable]
    public class TBrItemCategorySet : TBoRecordSet<TBrItemCategory>
    {
        #region methods

        public TBrItemCategorySet()
        {
        }

        public TBrItemCategorySet(TBrItemCategorySet reference)
        {
            if (reference == null) return;

            for (int i = 0; i < reference.Count; ++i)
            {
                Add((TBrItemCategory)reference[i].Clone());
            }
        }

        protected TBrItemCategorySet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrItemCategorySet(this);
        }

        #endregion
    }

    #endregion

    #region TBrItemCategoryOrders


    /// <summary>
    /// Sort-order list whose constructors add entries in array or index order, so the source
    /// sequence is replayed as given.
    /// </summary>
    public class TBrItemCategoryOrders : TBoFieldOrders<BrItemCategoryField, TBrItemCategoryOrder>
    {
        #region methods

        public TBrItemCategoryOrders() { }

        public TBrItemCategoryOrders(params TBrItemCategoryOrder[] orders)
            : this()
        {
            // Passing an explicit null leaves the list empty; calling with no arguments gives an
            // empty params array, so the loop does nothing.
            if (orders == null) return;

            for (int i = 0; i < orders.Length; ++i)
                base.Add(orders[i]);
        }

        public TBrItemCategoryOrders(TBrItemCategoryOrders reference)
            : this()
        {
            if (reference == null) return;

            for (int i = 0; i < reference.Count; ++i)
                base.Add((TBrItemCategoryOrder)reference[i].Clone());
        }

        public TBrItemCategoryOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrItemCategoryOrders(this);
        }

        #endregion
    }




    #endregion
}
