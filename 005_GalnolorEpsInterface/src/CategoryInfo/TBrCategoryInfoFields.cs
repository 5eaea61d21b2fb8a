using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CategoryInfo
{
	/// <summary>
	/// TBrCategoryInfoFields(业务逐行集)
	/// </summary>
	[Serializable]
	public class TBrCategoryInfoFields:TBoFields<BrCategoryInfoField>
	{
		#region Constructors

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrCategoryInfoFields() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">all field</param>
		public TBrCategoryInfoFields(params BrCategoryInfoField[] fields ) : this()
		{
			// A null array, as from passing null for the params argument, yields an empty set
			// instead of throwing.
			if ( fields != null )
			{
				// Fields are added in array order, so any order or duplicate handling is whatever
				// Add in the base collection does.
				for ( int i = 0; i < fields.Length; i++ )
					Add( fields[i] );
			}

		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">for copy constructor</param>
		public TBrCategoryInfoFields(TBrCategoryInfoFields reference) : this()
		{
			// A null reference gives an empty copy rather than an exception.
			if ( reference != null )
			{
				// Only the entries are copied into a new collection, so later adds or removes on
				// one set do not affect the other.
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
		protected TBrCategoryInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info , context)
		{
		}

        #region ICloneable 成员
        /// <summary>
        /// this is deep copy and reference copy
        /// </summary>
        /// <returns>目标指定对象的复制品副本 </returns>
		public override object Clone() 
		{
			// Clone goes through the copy constructor, so it returns this derived type with the
			// same entries in the same order.
			return new TBrCategoryInfoFields(this);
		}
		#endregion
	}
}
