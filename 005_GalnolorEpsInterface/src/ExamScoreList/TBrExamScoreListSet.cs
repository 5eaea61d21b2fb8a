/*
 * Collects TBrExamScoreList records in a TBoRecordSet and marks the set Serializable, with the
 * serialization constructor handing the stored state to the base class. Copying goes through the
 * copy constructor, which Clone also uses, so each copy gets its own record objects.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization.Formatters.Binary;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.ExamScoreList;

namespace Galnolor.EpsInterface.ExamScoreList
{
    /// <summary>  
    /// BrExamScoreList結果集合
    /// </summary>  
    [Serializable()]
    public class TBrExamScoreListSet : TBoRecordSet<TBrExamScoreList>
    {
				 
				/// <summary>  
        /// 建構子
        /// </summary>  
				public TBrExamScoreListSet() : base()
        {
        }
        
        /// <summary>  
        /// 深層複製建構子
        /// </summary>  
        /// <param name="reference">要複製的物件</param>
        public TBrExamScoreListSet(TBrExamScoreListSet reference) : this()
        {
            // A null source leaves the new set empty.
            if (reference == null) return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned rather than shared, so the copy holds separate record
                // objects in the same order. The cast throws InvalidCastException if a record's
                // Clone returns another type.
                this.Add((TBrExamScoreList)reference[i].Clone());
            }
        }

				#region "若可序列化則 include 以下四個建構子"

        /// <summary>  
        /// 用於序列化(serialization)物件
        /// </summary>  
        protected TBrExamScoreListSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        /// <summary>  
        /// 將物件深層複製的複本
        /// </summary>  
        /// <returns>物件深層複製的複本<returns>
        public override object Clone()
        {
            return new TBrExamScoreListSet(this);
        }
    }
}
