/*
 * Lists the storage record fields that belong to a query or result, using the generic TBoFields
 * base. A set can be built empty, from a params array, from another set, or from serialized data,
 * and Clone builds its result through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StorageRecord
{
    /// <summary>数据管理（存储）业务数据字段集：数据管理（存储）字段集。</summary>
    public class TBrStorageRecordFields : TBoFields<BrStorageRecordField>
    {
        /// <summary>默认构造函数</summary>
        public TBrStorageRecordFields()
        {
        }

        /// <summary>默认构造函数</summary>
        public TBrStorageRecordFields(params BrStorageRecordField [] fields)
            : this()
        {
            // A null array is skipped, so the set stays empty.
            if (fields != null)
            {
                // Fields are added in array index order.
                for (int i = 0; i < fields.Length;i++)
                    Add(fields[i]);
            }
        }

        /// <summary>默认复制构造函数</summary>
        public TBrStorageRecordFields(TBrStorageRecordFields reference)
            : this()
        {
            if (reference != null)
            {
                // Unlike the order and record sets, each element is added as it stands, without
                // calling Clone. A null reference leaves the set empty.
                for (int i = 0; i < reference.Count;i++)
                    Add(reference[i]);
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrStorageRecordFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            return new TBrStorageRecordFields(this);
        }
    }
}
