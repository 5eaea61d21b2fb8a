/*
 * Holds an ordered set of BrUserOperationSiteField values on top of TBoFields. The array and copy
 * constructors fill it with one Add call per item, and Clone builds its copy through the copy
 * constructor, so the copy has the same items in the same order.
 */
namespace Galnolor.EpsInterface.UserOperationSite
{
    using System;
    using System.Runtime.Serialization;

    using Galnolor.CoDatabase;
    using Galnolor.CoBusiness;

    /// <summary>
    /// <para>BrUserOperationSite 用户操作地点类实体字段列表类</para>
    /// </summary>
    public class TBrUserOperationSiteFields : TBoFields<BrUserOperationSiteField>
    {
        #region Constructor
        public TBrUserOperationSiteFields()
        {
        }

        public TBrUserOperationSiteFields(params BrUserOperationSiteField[] fields)
            : this()		
        {
			// A params call with no arguments gives an empty array, but an explicit null also
			// reaches here; both cases leave the collection empty.
			if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++) { this.Add(fields[i]); }
            }
        }

        public TBrUserOperationSiteFields(TBrUserOperationSiteFields reference)
            : this()
        {
			if (reference == null) { return; }
			for(int i = 0; i < reference.Count; i++) { this.Add(reference[i]); }
        }
        #endregion
        #region Serialize
        protected TBrUserOperationSiteFields(SerializationInfo info, StreamingContext context) : base(info,context){}
        #endregion
        #region Method
        public override Object Clone() 
        {
            return new TBrUserOperationSiteFields(this);
        }
        #endregion
    }
}
