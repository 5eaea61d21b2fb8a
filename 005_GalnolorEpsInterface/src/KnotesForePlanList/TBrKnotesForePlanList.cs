/*
 * Holds one record as private fields: list and plan codes, a number, question code, answer text, a
 * fail flag, maker and editor names with times, and a remark. The number and both times also have
 * From/To companion fields. The same fields travel through four paths: the copy constructor that
 * Clone uses, SerializationInfo by name, XML by position, and a Hashtable for JSON. Each path
 * lists every field, so adding one means touching the constructors and every Save/Load pair. Only
 * the property setters trim strings; every load path assigns fields directly.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.KnotesForePlanList
{
	/// <summary>
///	TBrKnotesForePlanList : 实体对象(TBrKnotesForePlanList)
///		
/// </summary>
[Serializable()]
public class TBrKnotesForePlanList : TBoDatum
{
	//Private
	private string m_strForeListCode;
	private string m_strForePlanCode;
	private int m_nForeNum;
	/// <summary>
	/// FromForeNum/ToForeNum pair with ForeNum; nothing in this class checks that From is not
	/// greater than To.
	/// </summary>
	private int m_nFromForeNum;
	private int m_nToForeNum;
	private string m_strQuestionCode;
	private string m_strAnswer;
	private CoBooleanType m_IsFail;
	private string m_strMakeMan;
	private DateTime m_MakeTime;
	/// <summary>
	/// The four From/To time fields are never set by the default constructor. They keep
	/// default(DateTime), which equals DateTime.MinValue, so they match MakeTime and EditTime
	/// there.
	/// </summary>
	private DateTime m_FromMakeTime;
	private DateTime m_ToMakeTime;
	private string m_strEditMan;
	private DateTime m_EditTime;
	private DateTime m_FromEditTime;
	private DateTime m_ToEditTime;
	private string m_strRemark;

	#region 构造函数
	/// <summary>
	/// Starts fields at fixed values: empty strings, int.MinValue for the three numbers,
	/// DateTime.MinValue for the two times and Unknown for the flag.
	/// </summary>
	public TBrKnotesForePlanList()
	{
		m_strForeListCode=string.Empty;
		m_strForePlanCode=string.Empty;
		m_nForeNum=int.MinValue;
		m_nFromForeNum=int.MinValue;
		m_nToForeNum=int.MinValue;
		m_strQuestionCode=string.Empty;
		m_strAnswer=string.Empty;
		m_IsFail=CoBooleanType.Unknown;
		m_strMakeMan=string.Empty;
		m_MakeTime=DateTime.MinValue;
		m_strEditMan=string.Empty;
		m_EditTime=DateTime.MinValue;
		m_strRemark=string.Empty;
	}

	/// <summary>
	/// Copies each field declared here through its getter, without trimming again. It does not
	/// chain to the default constructor.
	/// </summary>
	public TBrKnotesForePlanList(TBrKnotesForePlanList reference)
	{
		// With a null reference every field keeps its plain default: null strings, 0 numbers and
		// default dates, not the values the default constructor would set.
		if (reference == null) return;

		m_strForeListCode=reference.ForeListCode;
		m_strForePlanCode=reference.ForePlanCode;
		m_nForeNum=reference.ForeNum;
		m_nFromForeNum=reference.FromForeNum;
		m_nToForeNum=reference.ToForeNum;
		m_strQuestionCode=reference.QuestionCode;
		m_strAnswer=reference.Answer;
		m_IsFail=reference.IsFail;
		m_strMakeMan=reference.MakeMan;
		m_MakeTime=reference.MakeTime;
		m_FromMakeTime=reference.FromMakeTime;
		m_ToMakeTime=reference.ToMakeTime;
		m_strEditMan=reference.EditMan;
		m_EditTime=reference.EditTime;
		m_FromEditTime=reference.FromEditTime;
		m_ToEditTime=reference.ToEditTime;
		m_strRemark=reference.Remark;
	}
	#endregion

	/// <summary>
	/// The body reads nothing from info; any restoring of fields is left to the base constructor it
	/// chains to.
	/// </summary>
	protected TBrKnotesForePlanList(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}

	#region 属性
	/// <summary>
	///	ForeListCode 
	///		
	/// </summary>
	public string ForeListCode
	{
		get { return m_strForeListCode; }
		// Trim is called on the value, so assigning null throws NullReferenceException; " A01 " is
		// stored as "A01".
		set { m_strForeListCode = value.Trim(); }
	}

	/// <summary>
	///	ForePlanCode 
	///		
	/// </summary>
	public string ForePlanCode
	{
		get { return m_strForePlanCode; }
		set { m_strForePlanCode = value.Trim(); }
	}

	/// <summary>
	///	ForeNum 
	///		
	/// </summary>
	public int ForeNum
	{
		get { return m_nForeNum; }
		// Built with the default constructor, this reads int.MinValue until assigned.
		set { m_nForeNum = value; }
	}

	public int FromForeNum
	{
		get { return m_nFromForeNum; }
		set { m_nFromForeNum = value; }
	}

	public int ToForeNum
	{
		get { return m_nToForeNum; }
		set { m_nToForeNum = value; }
	}

	/// <summary>
	///	QuestionCode 
	///		
	/// </summary>
	public string QuestionCode
	{
		get { return m_strQuestionCode; }
		set { m_strQuestionCode = value.Trim(); }
	}

	/// <summary>
	///	Answer 
	///		
	/// </summary>
	public string Answer
	{
		get { return m_strAnswer; }
		set { m_strAnswer = value.Trim(); }
	}

	/// <summary>
	///	IsFail 
	/// </summary>
	public CoBooleanType IsFail
	{
		get { return m_IsFail; }
		set { m_IsFail = value; }
	}

	/// <summary>
	///	MakeMan 
	/// </summary>
	public string MakeMan
	{
		get { return m_strMakeMan; }
		set { m_strMakeMan = value.Trim(); }
	}

	/// <summary>
	///	MakeTime 
	/// </summary>
	public DateTime MakeTime
	{
		get { return m_MakeTime; }
		set { m_MakeTime = value; }
	}

	public DateTime FromMakeTime
	{
		get { return m_FromMakeTime; }
		set { m_FromMakeTime = value; }
	}

	public DateTime ToMakeTime
	{
		get { return m_ToMakeTime; }
		set { m_ToMakeTime = value; }
	}

	/// <summary>
	///	EditMan 
	///		修改者编码
	/// </summary>
	public string EditMan
	{
		get { return m_strEditMan; }
		set { m_strEditMan = value.Trim(); }
	}

	/// <summary>
	///	EditTime 
	///		修改时间
	/// </summary>
	public DateTime EditTime
	{
		get { return m_EditTime; }
		set { m_EditTime = value; }
	}

	public DateTime FromEditTime
	{
		get { return m_FromEditTime; }
		set { m_FromEditTime = value; }
	}

	public DateTime ToEditTime
	{
		get { return m_ToEditTime; }
		set { m_ToEditTime = value; }
	}

	/// <summary>
	///	Remark 
	///		备注
	/// </summary>
	public string Remark
	{
		get { return m_strRemark; }
		set { m_strRemark = value.Trim(); }
	}

	#endregion

	#region 格式化输出对象状态
	/// <summary>
	/// Each value is looked up by name, so order here does not matter. Every name must exist in
	/// info, or SerializationInfo throws SerializationException. The names must stay identical to
	/// those written in Serialize.
	/// </summary>
	protected override void Deserialize(SerializationInfo info, StreamingContext context)
	{
		m_strForeListCode=info.GetString("ForeListCode");
		m_strForePlanCode=info.GetString("ForePlanCode");
		m_nForeNum=info.GetInt32("ForeNum");
		m_nFromForeNum=info.GetInt32("FromForeNum");
		m_nToForeNum=info.GetInt32("ToForeNum");
		m_strQuestionCode=info.GetString("QuestionCode");
		m_strAnswer=info.GetString("Answer");
		m_IsFail=(CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
		m_strMakeMan=info.GetString("MakeMan");
		m_MakeTime=info.GetDateTime("MakeTime");
		m_FromMakeTime=info.GetDateTime("FromMakeTime");
		m_ToMakeTime=info.GetDateTime("ToMakeTime");
		m_strEditMan=info.GetString("EditMan");
		m_EditTime=info.GetDateTime("EditTime");
		m_FromEditTime=info.GetDateTime("FromEditTime");
		m_ToEditTime=info.GetDateTime("ToEditTime");
		m_strRemark=info.GetString("Remark");
	}

	/// <summary>
	/// Writes all seventeen fields under their property names with explicit types. The IsFail value
	/// is stored as CoBooleanType, and Deserialize casts it back.
	/// </summary>
	protected override void Serialize(SerializationInfo info, StreamingContext context)
	{
		info.AddValue("ForeListCode", m_strForeListCode,typeof(string));
		info.AddValue("ForePlanCode", m_strForePlanCode,typeof(string));
		info.AddValue("ForeNum", m_nForeNum,typeof(int));
		info.AddValue("FromForeNum", m_nFromForeNum,typeof(int));
		info.AddValue("ToForeNum", m_nToForeNum,typeof(int));
		info.AddValue("QuestionCode", m_strQuestionCode,typeof(string));
		info.AddValue("Answer", m_strAnswer,typeof(string));
		info.AddValue("IsFail", m_IsFail,typeof(CoBooleanType));
		info.AddValue("MakeMan", m_strMakeMan,typeof(string));
		info.AddValue("MakeTime", m_MakeTime,typeof(DateTime));
		info.AddValue("FromMakeTime", m_FromMakeTime,typeof(DateTime));
		info.AddValue("ToMakeTime", m_ToMakeTime,typeof(DateTime));
		info.AddValue("EditMan", m_strEditMan,typeof(string));
		info.AddValue("EditTime", m_EditTime,typeof(DateTime));
		info.AddValue("FromEditTime", m_FromEditTime,typeof(DateTime));
		info.AddValue("ToEditTime", m_ToEditTime,typeof(DateTime));
		info.AddValue("Remark", m_strRemark,typeof(string));
	}
	#endregion

	#region Xml 序列化和反序列化方法
	/// <summary>
	/// The reader is consumed strictly in sequence: each serializer reads the next element, whose
	/// root name is the type, such as string, int or dateTime, not the field. Order must match
	/// XmlSerialize exactly. Swapping two string fields would silently exchange their values, while
	/// putting an int where a string is expected would make Deserialize throw.
	/// </summary>
	protected override void XmlDeserialize(XmlReader reader)
	{
		XmlSerializer xmlser;
		xmlser=new XmlSerializer(typeof(string));
		m_strForeListCode=(string)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(string));
		m_strForePlanCode=(string)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(int));
		m_nForeNum=(int)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(int));
		m_nFromForeNum=(int)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(int));
		m_nToForeNum=(int)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(string));
		m_strQuestionCode=(string)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(string));
		m_strAnswer=(string)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(CoBooleanType));
		m_IsFail=(CoBooleanType)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(string));
		m_strMakeMan=(string)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(DateTime));
		m_MakeTime=(DateTime)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(DateTime));
		m_FromMakeTime=(DateTime)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(DateTime));
		m_ToMakeTime=(DateTime)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(string));
		m_strEditMan=(string)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(DateTime));
		m_EditTime=(DateTime)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(DateTime));
		m_FromEditTime=(DateTime)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(DateTime));
		m_ToEditTime=(DateTime)xmlser.Deserialize(reader);
		xmlser=new XmlSerializer(typeof(string));
		m_strRemark=(string)xmlser.Deserialize(reader);
	}

	/// <summary>
	/// Emits seventeen consecutive elements in the fixed order XmlDeserialize expects. A new
	/// XmlSerializer is built for each field even when the type repeats.
	/// </summary>
	protected override void XmlSerialize(XmlWriter writer)
	{
		XmlSerializer xmlser;
		xmlser=new XmlSerializer(typeof(string));
		xmlser.Serialize(writer, m_strForeListCode);
		xmlser=new XmlSerializer(typeof(string));
		xmlser.Serialize(writer, m_strForePlanCode);
		xmlser=new XmlSerializer(typeof(int));
		xmlser.Serialize(writer, m_nForeNum);
		xmlser=new XmlSerializer(typeof(int));
		xmlser.Serialize(writer, m_nFromForeNum);
		xmlser=new XmlSerializer(typeof(int));
		xmlser.Serialize(writer, m_nToForeNum);
		xmlser=new XmlSerializer(typeof(string));
		xmlser.Serialize(writer, m_strQuestionCode);
		xmlser=new XmlSerializer(typeof(string));
		xmlser.Serialize(writer, m_strAnswer);
		xmlser=new XmlSerializer(typeof(CoBooleanType));
		xmlser.Serialize(writer, m_IsFail);
		xmlser=new XmlSerializer(typeof(string));
		xmlser.Serialize(writer, m_strMakeMan);
		xmlser=new XmlSerializer(typeof(DateTime));
		xmlser.Serialize(writer, m_MakeTime);
		xmlser=new XmlSerializer(typeof(DateTime));
		xmlser.Serialize(writer, m_FromMakeTime);
		xmlser=new XmlSerializer(typeof(DateTime));
		xmlser.Serialize(writer, m_ToMakeTime);
		xmlser=new XmlSerializer(typeof(string));
		xmlser.Serialize(writer, m_strEditMan);
		xmlser=new XmlSerializer(typeof(DateTime));
		xmlser.Serialize(writer, m_EditTime);
		xmlser=new XmlSerializer(typeof(DateTime));
		xmlser.Serialize(writer, m_FromEditTime);
		xmlser=new XmlSerializer(typeof(DateTime));
		xmlser.Serialize(writer, m_ToEditTime);
		xmlser=new XmlSerializer(typeof(string));
		xmlser.Serialize(writer, m_strRemark);
	}
	#endregion

	#region 复制方法
	/// <summary>
	/// The clone is a new instance filled by the copy constructor, so it gets only the fields
	/// declared in this class. Its base part comes from the base parameterless constructor.
	/// </summary>
	public override object Clone()
	{
		return new TBrKnotesForePlanList(this);
	}
	#endregion

	#region 格式化输出对象javaScript

	/// <summary>
	///只需重载LoadFromJsonElement/SaveToJsonElement就可以完成JSON转换，特别注意
	///基类TBoBase(如果有继承关系)的LoadFromJsonElement/SaveToJsonElement的调用
	/// </summary>
	protected override void SaveToJsonElement(Hashtable element)
	{
		// JSON keys are the same names used by Serialize and read by LoadFromJsonElement. Renaming
		// one key means renaming it in both methods.
		JsonSetString(element, "ForeListCode", this.m_strForeListCode);
		JsonSetString(element, "ForePlanCode", this.m_strForePlanCode);
		JsonSetInteger(element, "ForeNum", this.m_nForeNum);
		JsonSetInteger(element, "FromForeNum", this.m_nFromForeNum);
		JsonSetInteger(element, "ToForeNum", this.m_nToForeNum);
		JsonSetString(element, "QuestionCode", this.m_strQuestionCode);
		JsonSetString(element, "Answer", this.m_strAnswer);
		JsonSetBooleanType(element, "IsFail", this.m_IsFail);
		JsonSetString(element, "MakeMan", this.m_strMakeMan);
		JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
		JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
		JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
		JsonSetString(element, "EditMan", this.m_strEditMan);
		JsonSetDateTime(element, "EditTime", this.m_EditTime);
		JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
		JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
		JsonSetString(element, "Remark", this.m_strRemark);
	}

	/// <summary>
	/// Values go straight into the fields and skip the property setters, so strings loaded here are
	/// not trimmed. What each JsonGet helper returns for a missing key is decided by the base
	/// class.
	/// </summary>
	protected override void LoadFromJsonElement(Hashtable element)
	{
		m_strForeListCode=JsonGetString(element, "ForeListCode");
		m_strForePlanCode=JsonGetString(element, "ForePlanCode");
		m_nForeNum=JsonGetInteger(element, "ForeNum");
		m_nFromForeNum=JsonGetInteger(element, "FromForeNum");
		m_nToForeNum=JsonGetInteger(element, "ToForeNum");
		m_strQuestionCode=JsonGetString(element, "QuestionCode");
		m_strAnswer=JsonGetString(element, "Answer");
		m_IsFail=JsonGetBooleanType(element, "IsFail");
		m_strMakeMan=JsonGetString(element, "MakeMan");
		m_MakeTime=JsonGetDateTime(element, "MakeTime");
		m_FromMakeTime=JsonGetDateTime(element, "FromMakeTime");
		m_ToMakeTime=JsonGetDateTime(element, "ToMakeTime");
		m_strEditMan=JsonGetString(element, "EditMan");
		m_EditTime=JsonGetDateTime(element, "EditTime");
		m_FromEditTime=JsonGetDateTime(element, "FromEditTime");
		m_ToEditTime=JsonGetDateTime(element, "ToEditTime");
		m_strRemark=JsonGetString(element, "Remark");
	}


	#endregion
}
}
