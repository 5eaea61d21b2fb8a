#region Using directives

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

#endregion

namespace Galnolor.EpsInterface.SystemFunctionConfig
{
	/// <summary>
	/// Serializable list of function settings records; the deserializing constructor below is
	/// needed for the binary formatter to rebuild it.
	/// </summary>
	[Serializable()]
	public class TBrSystemFunctionConfigSet 
		: TBoRecordSet<TBrSystemFunctionConfig>
	{
		
		#region Constructors

		///<summary>
		///	Initialize a new instance of the TBrSystemFunctionConfigSet class.	
		///</summary>
		public TBrSystemFunctionConfigSet()
		{	}

		///<summary>
		///	Initialize a new instance of the TBrSystemFunctionConfigSet class.	
		///</summary>
		///<param name="reference">
		///	The TBrSystemFunctionConfigSet object that contained initializing elements.
		///</param>
		public TBrSystemFunctionConfigSet(TBrSystemFunctionConfigSet reference)
		{
			// A null reference yields an empty set rather than an exception.
			if (reference == null)
				return;

			for (int i = 0; i < reference.Count; i++)
			{
				// Each record is cloned so the new set shares no records with the source.
				base.Add((TBrSystemFunctionConfig)reference[i].Clone());
			}
		}
		
		///<summary>
		///Deserializes a TBrSystemFunctionConfigSet with SerializationInfo and StreamingContext
		///</summary>
		///<param name="info">
		///	SerializationInfo
		///</param>
		///<param name="context">
		///	StreamingContext
		///</param> 
		protected 
			TBrSystemFunctionConfigSet(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{	}

		#endregion

		#region Clone Method

		///	<summary>
		///	Provides clone function
		///	</summary>
		///	<returns>
		///	An instance of a copy of this instance.
		///	</returns>
		public override Object Clone()
		{
			// Deep copy through the copying constructor; records are cloned one by one.
			return new TBrSystemFunctionConfigSet(this);
		}
		#endregion        
	}
}
