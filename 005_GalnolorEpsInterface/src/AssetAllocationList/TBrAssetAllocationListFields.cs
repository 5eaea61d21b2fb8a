using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetAllocationList
{
	/// <summary>
	/// TBrAssetAllocationListFields(业务逐行集)
	/// </summary>
	[Serializable]
	public class TBrAssetAllocationListFields:TBoFields<BrAssetAllocationListField>
	{
		#region Constructors

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetAllocationListFields() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">all field</param>
		public TBrAssetAllocationListFields(params BrAssetAllocationListField[] fields ) : this()
		{
			// Passing null, or no arguments at all, leaves the set empty; both cases are accepted
			// without error.
			if ( fields != null )
			{
				// Entries go in through Add one at a time in array order, so any duplicate check
				// or validation in the base class still applies.
				for ( int i = 0; i < fields.Length; i++ )
					Add( fields[i] );
			}

		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">for copy constructor</param>
		public TBrAssetAllocationListFields(TBrAssetAllocationListFields reference) : this()
		{
			// Copying from null is allowed and simply produces an empty set.
			if ( reference != null )
			{
				// The copy gets its own list of entries; the field values themselves are taken as
				// they are.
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
		protected TBrAssetAllocationListFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info , context)
		{
		}

        #region ICloneable 成员
        /// <summary>
        /// this is deep copy and reference copy
        /// </summary>
        /// <returns>目标指定对象的复制品副本 </returns>
		public override object Clone() 
		{
			// Cloning reuses the copy constructor, so the result keeps this type and the original
			// order of the fields.
			return new TBrAssetAllocationListFields(this);
		}
		#endregion
	}
}
