/*
 * Defines, across several namespaces, small helper types for business records: sort-order
 * descriptors that pair a field with a direction, typed record sets, collections of sort orders,
 * and a collection of fields. Every type offers a copy constructor that its Clone override wraps,
 * plus a serialization constructor that hands the stream to the base class. Record sets and order
 * collections copy by cloning each element through TCoExchangeable. The field collection and the
 * params constructors store the given items as they are. A null source passed to any copy
 * constructor gives an empty or default instance rather than an error.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CombinationPaperInfo
{
    /// <summary>
    /// 
    ///            组合试卷信息表结构排序类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    public class TBrCombinationPaperInfoOrder : TBoFieldOrder<BrCombinationPaperInfoField>
    {
        public TBrCombinationPaperInfoOrder() : base()
        {}

        /// <summary>
        /// Builds an order for one field and direction; the field and direction values are stored
        /// unchanged in OrderField and OrderType.
        /// </summary>
        public TBrCombinationPaperInfoOrder(BrCombinationPaperInfoField field, BoOrderEnum order) : base()
        {
           this.OrderField       = field;
           this.OrderType = order;
        }

        /// <summary>
        /// Copies the field and direction from another order; Clone relies on this constructor.
        /// </summary>
        public TBrCombinationPaperInfoOrder(TBrCombinationPaperInfoOrder reference) : this()
        {
            // A null reference is skipped, so the result keeps whatever defaults the parameterless
            // base constructor set.
            if ( !(reference == null) )
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Deserialization entry point; all state is restored by the base class, and nothing is
        /// added here.
        /// </summary>
        protected TBrCombinationPaperInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        /// <summary>
        /// Returns object, so callers must cast the result back to TBrCombinationPaperInfoOrder.
        /// </summary>
        public override object Clone()
        {
            return new TBrCombinationPaperInfoOrder(this);
        }
    } // class TBrCombinationPaperInfoOrder
}//namespace CombinationPaperInfo
namespace Galnolor.EpsInterface.ClassroomControl
{
    /// <summary>
    /// 
    ///            教师端课堂控制表结构排序类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    public class TBrClassroomControlOrder : TBoFieldOrder<BrClassroomControlField>
    {
        public TBrClassroomControlOrder() : base()
        {}

        /// <summary>
        /// Same pattern as the other order classes: the supplied field and direction become
        /// OrderField and OrderType.
        /// </summary>
        public TBrClassroomControlOrder(BrClassroomControlField field, BoOrderEnum order) : base()
        {
           this.OrderField       = field;
           this.OrderType = order;
        }

        /// <summary>
        /// Copy constructor behind Clone; a null reference leaves the new order at its base
        /// defaults.
        /// </summary>
        public TBrClassroomControlOrder(TBrClassroomControlOrder reference) : this()
        {
            if ( !(reference == null) )
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrClassroomControlOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        public override object Clone()
        {
            return new TBrClassroomControlOrder(this);
        }
    } // class TBrClassroomControlOrder
}//namespace ClassroomControl
namespace Galnolor.EpsInterface.ChapterPracticeWrong
{
    /// <summary>
    /// 
    ///            章节试题易错表集合类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    [Serializable]
    public class TBrChapterPracticeWrongSet : TBoRecordSet<TBrChapterPracticeWrong>
    {
        public TBrChapterPracticeWrongSet() : base()
        {}

        /// <summary>
        /// Copies a set record by record; a null reference returns an empty set instead of
        /// throwing.
        /// </summary>
        public TBrChapterPracticeWrongSet(TBrChapterPracticeWrongSet reference) : base()
        {
            if ( reference == null )
            return;
            for ( int i = 0; i < reference.Count; i++ )
            {
                // Each element is cast to TCoExchangeable, cloned, and cast back, so the new set
                // holds the Clone results rather than the source's own objects; an element whose
                // Clone returns another type makes the cast throw.
                this.Add( (TBrChapterPracticeWrong)((TCoExchangeable)reference[i]).Clone() );
            }
        }

        /// <summary>
        /// Used when the set is deserialized, since the class is marked Serializable; restoration
        /// is done entirely by the base.
        /// </summary>
        protected TBrChapterPracticeWrongSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        /// <summary>
        /// Clone goes through the copy constructor, so it gets the same per-element cloning and
        /// casts.
        /// </summary>
        public override object Clone()
        {
            return new TBrChapterPracticeWrongSet(this);
        }
    } // class TBrChapterPracticeWrongSet

    /// <summary>
    /// 
    ///            章节试题易错表结构排序类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    public class TBrChapterPracticeWrongOrder : TBoFieldOrder<BrChapterPracticeWrongField>
    {
        public TBrChapterPracticeWrongOrder() : base()
        {}

        /// <summary>
        /// Stores the given field and direction as the sort criterion for chapter-practice records.
        /// </summary>
        public TBrChapterPracticeWrongOrder(BrChapterPracticeWrongField field, BoOrderEnum order) : base()
        {
           this.OrderField       = field;
           this.OrderType = order;
        }

        /// <summary>
        /// A null reference yields a default order; otherwise both values are copied across.
        /// </summary>
        public TBrChapterPracticeWrongOrder(TBrChapterPracticeWrongOrder reference) : this()
        {
            if ( !(reference == null) )
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrChapterPracticeWrongOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        public override object Clone()
        {
            return new TBrChapterPracticeWrongOrder(this);
        }
    } // class TBrChapterPracticeWrongOrder
}//namespace ChapterPracticeWrong
namespace Galnolor.EpsInterface.AssistantTeaching
{
    /// <summary>
    /// Sort-order descriptor for assistant-teaching records; it pairs one
    /// BrAssistantTeachingInfoField with a BoOrderEnum direction, like the other order classes
    /// here.
    /// </summary>
    public class TBrAssistantTeachingInfoOrder : TBoFieldOrder<BrAssistantTeachingInfoField>
    {
        public TBrAssistantTeachingInfoOrder() : base()
        {}

        public TBrAssistantTeachingInfoOrder(BrAssistantTeachingInfoField field, BoOrderEnum order) : base()
        {
           this.OrderField       = field;
           this.OrderType = order;
        }

        /// <summary>
        /// Copy constructor used by Clone; null input leaves the base defaults in place.
        /// </summary>
        public TBrAssistantTeachingInfoOrder(TBrAssistantTeachingInfoOrder reference) : this()
        {
            if ( !(reference == null) )
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrAssistantTeachingInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        public override object Clone()
        {
            return new TBrAssistantTeachingInfoOrder(this);
        }
    } // class TBrAssistantTeachingInfoOrder
}//namespace AssistantTeaching
namespace Galnolor.EpsInterface.AssetUpgrade
{
    /// <summary>
    /// 
    ///            设备升级结构排序集合类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    public class TBrAssetUpgradeOrders : TBoFieldOrders<BrAssetUpgradeField,TBrAssetUpgradeOrder>
    {
        public TBrAssetUpgradeOrders() : base()
        {}

        /// <summary>
        /// Collects orders in the given sequence, so the first argument is added first. Called with
        /// no arguments, it gets an empty array and stays empty. An explicit null array is skipped.
        /// </summary>
        public TBrAssetUpgradeOrders(params TBrAssetUpgradeOrder[] orders) : this()
        {
            if ( orders != null )
            {
                // Adds the passed order objects themselves, not copies, so later changes to them
                // are visible through this collection.
                for ( int i = 0; i < orders.Length; i++ ) this.Add( orders[i] );
            }
        }

        /// <summary>
        /// Unlike the params constructor, this clones every order, so the copy and the source do
        /// not share order objects.
        /// </summary>
        public TBrAssetUpgradeOrders(TBrAssetUpgradeOrders reference) : this()
        {
            if ( reference != null )
            {
                // The element is cloned through TCoExchangeable and cast back to
                // TBrAssetUpgradeOrder; the cast fails if Clone returns a different type.
                for ( int i = 0; i < reference.Count; i++ ) this.Add( (TBrAssetUpgradeOrder)((TCoExchangeable)reference[i]).Clone() );
            }
        }

        /// <summary>
        /// This serialization constructor is public, while those of the set and single-order
        /// classes are protected.
        /// </summary>
        public TBrAssetUpgradeOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        public override object Clone()
        {
            return new TBrAssetUpgradeOrders(this);
        }
    } // class TBrAssetUpgradeOrders
}//namespace Galnolor.EpsInterface.AssetUpgrade
namespace Galnolor.EpsInterface.AssetSetWaring
{
    /// <summary>
    /// 
    ///            设备预警设置集合类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    [Serializable]
    public class TBrAssetSetWaringSet : TBoRecordSet<TBrAssetSetWaring>
    {
        public TBrAssetSetWaringSet() : base()
        {}

        /// <summary>
        /// Null reference gives an empty set; otherwise every record is cloned in index order.
        /// </summary>
        public TBrAssetSetWaringSet(TBrAssetSetWaringSet reference) : base()
        {
            if ( reference == null )
            return;
            for ( int i = 0; i < reference.Count; i++ )
            {
                // Stores each record's TCoExchangeable clone, cast back to TBrAssetSetWaring, so
                // the source and the copy share no record objects.
                this.Add( (TBrAssetSetWaring)((TCoExchangeable)reference[i]).Clone() );
            }
        }

        protected TBrAssetSetWaringSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        public override object Clone()
        {
            return new TBrAssetSetWaringSet(this);
        }
    } // class TBrAssetSetWaringSet
}//namespace AssetSetWaring
namespace Galnolor.EpsInterface.AssetScrap
{
    /// <summary>
    /// 
    ///            设备报废集合类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    [Serializable]
    public class TBrAssetScrapSet : TBoRecordSet<TBrAssetScrap>
    {
        public TBrAssetScrapSet() : base()
        {}

        /// <summary>
        /// Builds an independent copy of an asset-scrap set; a null source gives an empty set.
        /// </summary>
        public TBrAssetScrapSet(TBrAssetScrapSet reference) : base()
        {
            if ( reference == null )
            return;
            for ( int i = 0; i < reference.Count; i++ )
            {
                // The clone-then-cast keeps the set's element type; a record whose Clone yields
                // another type raises a cast exception here.
                this.Add( (TBrAssetScrap)((TCoExchangeable)reference[i]).Clone() );
            }
        }

        protected TBrAssetScrapSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        public override object Clone()
        {
            return new TBrAssetScrapSet(this);
        }
    } // class TBrAssetScrapSet
}//namespace Galnolor.EpsInterface.AssetScrap
namespace Galnolor.EpsInterface.AssetPurchase
{
    /// <summary>
    /// 
    ///            设备采购集合类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    [Serializable]
    public class TBrAssetPurchaseSet : TBoRecordSet<TBrAssetPurchase>
    {
        public TBrAssetPurchaseSet() : base()
        {}

        /// <summary>
        /// Copies a purchase set by cloning each record in order; a null source returns early with
        /// an empty set.
        /// </summary>
        public TBrAssetPurchaseSet(TBrAssetPurchaseSet reference) : base()
        {
            if ( reference == null )
            return;
            for ( int i = 0; i < reference.Count; i++ )
            {
                // Adds the cloned record, not the original, so edits to the copy leave the source
                // set unchanged.
                this.Add( (TBrAssetPurchase)((TCoExchangeable)reference[i]).Clone() );
            }
        }

        protected TBrAssetPurchaseSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        public override object Clone()
        {
            return new TBrAssetPurchaseSet(this);
        }
    } // class TBrAssetPurchaseSet

    /// <summary>
    /// 
    ///            设备采购结构排序类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    public class TBrAssetPurchaseOrder : TBoFieldOrder<BrAssetPurchaseField>
    {
        public TBrAssetPurchaseOrder() : base()
        {}

        /// <summary>
        /// Pairs a purchase field with a sort direction; both values are stored as passed.
        /// </summary>
        public TBrAssetPurchaseOrder(BrAssetPurchaseField field, BoOrderEnum order) : base()
        {
           this.OrderField       = field;
           this.OrderType = order;
        }

        /// <summary>
        /// Copy constructor behind Clone; a null reference leaves the base defaults in place.
        /// </summary>
        public TBrAssetPurchaseOrder(TBrAssetPurchaseOrder reference) : this()
        {
            if ( !(reference == null) )
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrAssetPurchaseOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        public override object Clone()
        {
            return new TBrAssetPurchaseOrder(this);
        }
    } // class TBrAssetPurchaseOrder

    /// <summary>
    /// 
    ///            设备采购属性集合类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    public class TBrAssetPurchaseFields : TBoFields<BrAssetPurchaseField>
    {
        public TBrAssetPurchaseFields() : base()
        {}

        /// <summary>
        /// Adds each listed field in order. With no arguments the collection is empty, and an
        /// explicit null array is ignored.
        /// </summary>
        public TBrAssetPurchaseFields(params BrAssetPurchaseField[] fields) : this()
        {
            if ( fields != null )
            {
                for ( int i = 0; i < fields.Length; i++ ) this.Add( fields[i] );
            }
        }

        /// <summary>
        /// Copies a field collection; null input leaves it empty.
        /// </summary>
        public TBrAssetPurchaseFields(TBrAssetPurchaseFields reference) : this()
        {
            if ( reference != null )
            {
                // Fields are added directly without cloning, unlike the order collections and
                // record sets.
                for ( int i = 0; i < reference.Count; i++ ) this.Add( reference[i] );
            }
        }

        protected TBrAssetPurchaseFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        /// <summary>
        /// Clone copies through the copy constructor above, so the fields are carried over as they
        /// are.
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetPurchaseFields(this);
        }
    } // class TBrAssetPurchaseFields
}//namespace Galnolor.EpsInterface.AssetPurchase
namespace Galnolor.EpsInterface.AssetInventoryList
{
    /// <summary>
    /// 
    ///            清库存记录单排序集合类<br></br> 
    /// 
    /// 
    /// 
    /// </summary>
    public class TBrAssetInventoryListOrders : TBoFieldOrders<BrAssetInventoryListField,TBrAssetInventoryListOrder>
    {
        public TBrAssetInventoryListOrders() : base()
        {}

        /// <summary>
        /// Adds the given orders in argument order without cloning them; a null array adds nothing.
        /// </summary>
        public TBrAssetInventoryListOrders(params TBrAssetInventoryListOrder[] orders) : this()
        {
            if ( orders != null )
            {
                for ( int i = 0; i < orders.Length; i++ ) this.Add( orders[i] );
            }
        }

        /// <summary>
        /// Clones each order from the source collection; a null source leaves this collection
        /// empty.
        /// </summary>
        public TBrAssetInventoryListOrders(TBrAssetInventoryListOrders reference) : this()
        {
            if ( reference != null )
            {
                // Each element goes through TCoExchangeable.Clone and is cast back to
                // TBrAssetInventoryListOrder, which throws if Clone returns another type.
                for ( int i = 0; i < reference.Count; i++ ) this.Add( (TBrAssetInventoryListOrder)((TCoExchangeable)reference[i]).Clone() );
            }
        }

        /// <summary>
        /// Public deserialization constructor that hands all restoring to the base collection.
        /// </summary>
        public TBrAssetInventoryListOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        /// <summary>
        /// Returns an element-by-element cloned copy through the copy constructor; callers must
        /// cast it from object.
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetInventoryListOrders(this);
        }
    } // class TBrAssetInventoryListOrders
}//namespace Galnolor.EpsInterface.AssetInventoryList
