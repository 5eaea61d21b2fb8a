/*
 * Holds a list of BrMinicoSworksInfoField values for the micro-lesson information table. The list
 * can be built empty, from a params array, from another list, or from serialized data, and Clone
 * returns a new list filled through the copy constructor.
 */
using System.Runtime.Serialization;
using System.Data.OleDb;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.MinicoSworksInfo
{
    /// <summary>
    /// 微课信息表	
    /// </summary>
    public class TBrMinicoSworksInfoFields : TBoFields<BrMinicoSworksInfoField>
    {
        #region 初始化
        public TBrMinicoSworksInfoFields()
            : base()
        { }

        public TBrMinicoSworksInfoFields(params BrMinicoSworksInfoField[] fields) : this()
        {
            // Passing null for the params array gives an empty list rather than an exception.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        public TBrMinicoSworksInfoFields(TBrMinicoSworksInfoFields reference) : this()
        {
            if (reference != null)
            {
                // Entries are copied in index order and added as they are, so the new list has the
                // same count and sequence as the source.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        protected TBrMinicoSworksInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrMinicoSworksInfoFields(this);
        }
        #endregion 初始化

    }
}
