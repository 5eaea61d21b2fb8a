/*
 * Holds a list of BrMediaAssetApplyField values for the media asset apply review. The list can be
 * built empty, from a parameter list, from another list, or from serialized data, and Clone fills
 * a new list through the copy constructor.
 */
using System.Runtime.Serialization;
using System.Data.OleDb;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.MediaAssetApply
{
	/// <summary>
	/// 媒体资产申请审核系统字段集合
	/// </summary>
	public class TBrMediaAssetApplyFields : TBoFields<BrMediaAssetApplyField>
	{	
		#region 构造函数
		public TBrMediaAssetApplyFields() : base()
		{
		}

        public TBrMediaAssetApplyFields(params BrMediaAssetApplyField[] fields)
            : this()
        {
            // A null array, as when null is passed to the params argument, gives an empty list.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        public TBrMediaAssetApplyFields(TBrMediaAssetApplyFields reference)
            : this()
        {
            if (reference != null)
            {
                // Entries are added in source order as they are, without cloning each one.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        protected TBrMediaAssetApplyFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
		#endregion 构造函数

		#region 复制接口
		public override object Clone()
		{
			return new TBrMediaAssetApplyFields(this);
		}
		#endregion 复制接口
	}
}
