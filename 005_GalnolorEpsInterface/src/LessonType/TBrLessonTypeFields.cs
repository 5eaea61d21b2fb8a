/*
 * Holds a list of BrLessonTypeField entries on top of TBoFields; constructors fill it in index
 * order from an array or another list, and Clone builds a new list through the copying
 * constructor.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.LessonType
{
	public class TBrLessonTypeFields:TBoFields<BrLessonTypeField>
	{
		public TBrLessonTypeFields():base(){}
		public TBrLessonTypeFields(params BrLessonTypeField[] fields):this()
		{
			// A null array, including a null passed as the params argument, leaves the list empty.
			if(fields!=null)
			{
				for(int i=0;i<fields.Length;i++) base.Add(fields[i]);
			}
		}
		public TBrLessonTypeFields(TBrLessonTypeFields reference):this()
		{
			// A null reference yields an empty list instead of throwing.
			if(reference!=null)
			{
				for(int i=0;i<reference.Count;i++) base.Add(reference[i]);
			}
		}
		protected TBrLessonTypeFields(SerializationInfo info,StreamingContext context):base(info,context){}
		override public Object Clone()
		{
			return new TBrLessonTypeFields(this);
		}
	}
}
