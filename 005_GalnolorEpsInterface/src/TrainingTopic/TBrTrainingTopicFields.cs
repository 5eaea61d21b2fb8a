/*
 * Typed collection of BrTrainingTopicField items built on TBoFields. Constructors start from the
 * empty base and append items through Add. Clone reuses the copy constructor, so the clone holds
 * the source's items in the source's order.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TrainingTopic
{
	/// <summary>
	/// Summary description for TBrTrainingTopicFields.
	/// </summary>	
	public class TBrTrainingTopicFields : TBoFields<BrTrainingTopicField>
	{
		#region 构造函数

		public TBrTrainingTopicFields() : base()
		{
		}
		/// <summary>
		/// Passing null instead of an array gives an empty collection.
		/// </summary>
		public TBrTrainingTopicFields(params BrTrainingTopicField[] fields) : this()
		{
			if(fields != null)
			{
				for(int i=0; i<fields.Length; i++)
					this.Add(fields[i]);
			}
		}
		public TBrTrainingTopicFields(TBrTrainingTopicFields reference) : this()
		{
			if(reference != null)
			{
				for(int i=0; i<reference.Count; i++)
					this.Add(reference[i]);
			}
		}
		protected TBrTrainingTopicFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrTrainingTopicFields(this);
		}
		
		#endregion
	}
}
