/*
 * Gathers teaching resource FTP configuration field values into a field group. It can be built
 * from a params list of values, copied from another group, or rebuilt from serialized data. Clone
 * uses the copy constructor, which adds the source's entries in index order as they are, without
 * cloning, so the copy and the source start with the same values.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.TeachingResourceFtpConfig
{
    /// <summary>
    ///   教学资源Ftp配置字段组
    /// </summary>
    public class TBrTeachingResourceFtpConfigFields : TBoFields<BrTeachingResourceFtpConfigField>
    {
        #region Constructors

        /// <summary>
        ///  构造函数
        /// </summary>
        public TBrTeachingResourceFtpConfigFields()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrTeachingResourceFtpConfigFields(params BrTeachingResourceFtpConfigField[] fields)
            : this()
        {
            // A null array adds nothing; calling with no arguments passes an empty array, so the
            // loop runs zero times.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    base.Add(fields[i]);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrTeachingResourceFtpConfigFields(TBrTeachingResourceFtpConfigFields reference)
            : this()
        {
            // A null source leaves an empty group.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
                base.Add(reference[i]);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        protected TBrTeachingResourceFtpConfigFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Operate Methods

        /// <summary>
        /// 复制
        /// </summary>
        public override object Clone()
        {
            return new TBrTeachingResourceFtpConfigFields(this);
        }

        #endregion
    }
}
