using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AnalysisTemplateList
{
	/// <summary>
	/// TBrAnalysisTemplateListFields(业务逐行集)
	/// </summary>
	[Serializable]
	public class TBrAnalysisTemplateListFields:TBoFields<BrAnalysisTemplateListField>
	{
		#region Constructors

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAnalysisTemplateListFields() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">all field</param>
		public TBrAnalysisTemplateListFields(params BrAnalysisTemplateListField[] fields ) : this()
		{
			// Null input, or a call with no fields, gives an empty set without error.
			if ( fields != null )
			{
				// Each field is passed through Add in the given order, so the base collection's
				// rules for duplicates still hold.
				for ( int i = 0; i < fields.Length; i++ )
					Add( fields[i] );
			}

		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">for copy constructor</param>
		public TBrAnalysisTemplateListFields(TBrAnalysisTemplateListFields reference) : this()
		{
			// A null reference produces an empty set instead of an exception.
			if ( reference != null )
			{
				// Entries are copied into a separate collection, so later edits to either set
				// leave the other unchanged.
				for ( int i = 0; i < reference.Count; i++ )
					this.Add( reference[i] );
			}
		}
        #endregion

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrAnalysisTemplateListFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info , context)
		{
		}

        #region ICloneable 成员
        /// <summary>
        /// this is deep copy and reference copy
        /// </summary>
        /// <returns>目标指定对象的复制品副本 </returns>
		public override object Clone() 
		{
			// Clone goes through the copy constructor, keeping this type and the order of its
			// entries.
			return new TBrAnalysisTemplateListFields(this);
		}
		#endregion
	}
}
