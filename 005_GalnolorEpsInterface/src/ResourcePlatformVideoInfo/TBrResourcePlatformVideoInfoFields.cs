using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourcePlatformVideoInfo
{
	/**
	 * <summary>
	 *		Container of all table fields descriptor for table "ts_br_resource_platform_video_info".
	 * </summary>
	 * <remarks>
	 *		该类用于对表"ts_br_resource_platform_video_info"做一个动态的列取值， 通过该类可以确定动态的对表中的哪些列进行取值。并把取得的结果放入一个数组之中，同时也可以指定取出的数量。
	 * </remarks>
	 */
	[Serializable]
	public class TBrResourcePlatformVideoInfoFields : TBoFields<BrResourcePlatformVideoInfoField>
	{
		/**
		 * <summary>
		 *		creator.
		 * </summary>
		 */
		public TBrResourcePlatformVideoInfoFields() : base()
		{
		}

		/**
		 * <summary>
		 *		creator.
		 * </summary>
		 * <param name="fields">the TBrResourcePlatformVideoInfoFields element array</param>
		 */
		public TBrResourcePlatformVideoInfoFields(params BrResourcePlatformVideoInfoField[] fields) : this()
		{
			// A null array yields an empty container; callers may pass null to mean "no columns".
			if(fields != null)
			{
			    for(int i = 0; i < fields.Length; i++)
			    {
			        // Elements are added one at a time in argument order, so Add's own rules apply
			        // to each one.
			        Add(fields[i]);
			    }
			}
		}
		

		/**
		 * <summary>
		 *		copy creator.
		 * </summary>
		 * <param name="reference">source</param>
		 */
        public TBrResourcePlatformVideoInfoFields(TBrResourcePlatformVideoInfoFields reference) : this()
        {
			if(reference != null)
			{
			    // The index runs up to reference.Count, so the copy has exactly as many entries as
			    // the source has at this moment.
			    for(int i = 0; i < reference.Count; i++)
			    {
			        Add(reference[i]);
			    }
			}
		}

		/**
		 * <summary>
		 *		serialization creator.
		 * </summary>
		 * <param name="info">serialization descriptor</param>
		 * <param name="context">serialization context</param>
		 * <returns>none</returns>
		 * <remarks>
		 *		for internal use
		 * </remarks>
		 */
		protected TBrResourcePlatformVideoInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/**
		 * <summary>
		 *		to allow you make a copy of a TBrResourcePlatformVideoInfoFields.
		 * </summary>
		 * <returns>copy of a TBrResourcePlatformVideoInfoFields</returns>
		 * <remarks>
		 *		any mutable properties will be copied, not referenced
		 * </remarks>
		 */
		public override System.Object Clone()
		{
			// Cloning re-adds each column into a new container, so the copy does not share its
			// list with the source.
			return new TBrResourcePlatformVideoInfoFields(this);
		}
	} // end of TBrResourcePlatformVideoInfoFields
}
