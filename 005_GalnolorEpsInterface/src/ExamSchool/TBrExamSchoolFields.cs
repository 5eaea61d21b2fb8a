/*
 * Holds an ordered collection of BrExamSchoolField values on top of TBoFields. It can start empty,
 * be filled from a parameter list, or copy another collection, and Clone returns a new collection
 * built by the copy constructor.
 */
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
using Galnolor.EpsInterface.ExamSchool;

namespace Galnolor.EpsInterface.ExamSchool
{
    /// <summary>  
    /// BrExamSchool欄位集合
    /// </summary>  
    public class TBrExamSchoolFields : TBoFields<BrExamSchoolField>
    {

				/// <summary>  
        /// 建構子
        /// </summary>  
				public TBrExamSchoolFields() : base()
        {
        }

				/// <summary>  
        /// 建構子
        /// </summary>  
				public TBrExamSchoolFields(params BrExamSchoolField[] fields) : this()
        {
						// Without this check a null params array would throw on fields.Length;
						// here it leaves the collection empty. Fields are added in argument order,
						// so (A, B) puts A at index 0 and B at index 1.
						if (fields != null) {
            		for (int i = 0; i < fields.Length; i++) base.Add(fields[i]);
        		}
        }

        /// <summary>  
        /// 深層複製建構子
        /// </summary>  
        /// <param name="reference">要複製的物件</param>
        public TBrExamSchoolFields(TBrExamSchoolFields reference) : this()
        {
            if (reference == null) return;

            // Elements are added as they are, without calling Clone on them, and keep the source's
            // index order.
            for (int i = 0; i < reference.Count; i++) base.Add(reference[i]);
        }

				#region "若可序列化則 include 以下四個建構子"

        /// <summary>  
        /// 用於序列化(serialization)物件
        /// </summary>  
        protected TBrExamSchoolFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        /// <summary>  
        /// 將物件深層複製的複本
        /// </summary>  
        /// <returns>物件深層複製的複本<returns>
        public override object Clone()
        {
            return new TBrExamSchoolFields(this);
        }
    }
}
