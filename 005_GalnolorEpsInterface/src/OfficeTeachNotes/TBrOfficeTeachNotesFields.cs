/*
 * Collects BrOfficeTeachNotesField values on top of TBoFields, whose Add, Count and indexer do the
 * storing. The constructors and Clone all pass items through Add in index order.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OfficeTeachNotes
{
    public class TBrOfficeTeachNotesFields : TBoFields<BrOfficeTeachNotesField>
    {
        #region 初始化
        public TBrOfficeTeachNotesFields()
        {
        }
        public TBrOfficeTeachNotesFields(params BrOfficeTeachNotesField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }
        public TBrOfficeTeachNotesFields(TBrOfficeTeachNotesFields reference)
            : this()
        {
            // A null source gives an empty collection rather than an exception.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }
        protected TBrOfficeTeachNotesFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region public Properties

        #endregion

        #region public Methods
        public override object Clone()
        {
            // The clone is a new collection filled from this one by the copy constructor, so any
            // rule that Add enforces also applies to the copy.
            TBrOfficeTeachNotesFields obj = new TBrOfficeTeachNotesFields(this);
            return obj;
        }
        #endregion
    }
}
