/*
 * Holds one asset borrow-and-return record in memory and converts it to and from three storage
 * forms through the TBoDatum overrides: named SerializationInfo entries, a sequence of unnamed XML
 * elements, and a Hashtable keyed by the same names. Values enter either through the property
 * setters, which trim strings, or through the copy constructor and the load overrides, which write
 * the fields directly and skip that trimming. Each of the three dates and the two audit times has
 * a From/To pair of DateTime fields, and each pair goes through every copy and persistence path
 * along with its date. XmlSerialize and XmlDeserialize must visit the fields in exactly the same
 * order.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetBorrow
{
    /// <summary>
    /// 资产借用表
    /// </summary>
    [Serializable]
    public class TBrAssetBorrow : TBoDatum
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetBorrow() : base()
        {
            // Every string starts as string.Empty rather than null, so code reading a fresh record
            // can call string methods on it without a null check.
            m_strBorrowCode = string.Empty;
            m_strCardCode = string.Empty;
            // Enum-typed fields start at their Unknown member, so a caller that needs a real type
            // or state has to set it explicitly.
            m_BorrowUnitTypeCode = CoEnumerateInteger.Unknown;
            m_strBorrowUnitCode = string.Empty;
            m_strBorrowDepartmentCode = string.Empty;
            m_strBorrowManCode = string.Empty;
            // DateTime cannot be null, so DateTime.MinValue serves as the "not set" value for
            // every single date and time in this constructor.
            m_BorrowDate = DateTime.MinValue;
            m_PlanBackDate = DateTime.MinValue;
            m_BorrowType = CoBooleanType.Unknown;
            m_strHandlerCode = string.Empty;
            m_strBorrowExplan = string.Empty;
            m_BackDate = DateTime.MinValue;
            m_BackState = CoEnumerateInteger.Unknown;
            m_strBackHandlerCode = string.Empty;
            m_strBackExplan = string.Empty;
            // IsFail, like BorrowType above, starts at Unknown rather than at either yes or no.
            m_IsFail = CoBooleanType.Unknown;
            // The audit fields MakeMan, MakeTime, EditMan and EditTime only get empty defaults
            // here. Nothing in this class stamps a user or the current time into them, so callers
            // must fill them in.
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            // The six From/To range fields are the only fields not listed here. They keep
            // default(DateTime), which equals DateTime.MinValue, so in practice they match the
            // single dates.
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">参考对象</param>
        public TBrAssetBorrow(TBrAssetBorrow reference) : base()
        {
            // A null reference returns before any field is set. This constructor chains to base()
            // and not to this(), so the default constructor's setup never runs. In that case
            // strings stay null instead of string.Empty, enum fields hold the enum's zero value
            // instead of Unknown, and dates hold DateTime.MinValue.
            if (reference == null)
                return;
            // Values are read through the getters but written straight into the fields, so the
            // setters' Trim is not applied again. Copy and source may share the same string
            // instances, which cannot be changed in place.
            m_strBorrowCode = reference.BorrowCode;
            m_strCardCode = reference.CardCode;
            m_BorrowUnitTypeCode = reference.BorrowUnitTypeCode;
            m_strBorrowUnitCode = reference.BorrowUnitCode;
            m_strBorrowDepartmentCode = reference.BorrowDepartmentCode;
            m_strBorrowManCode = reference.BorrowManCode;
            m_BorrowDate = reference.BorrowDate;
            // The From/To pairs are copied along with each date, so all 31 fields of the source
            // reach the new instance.
            m_FromBorrowDate = reference.FromBorrowDate;
            m_ToBorrowDate = reference.ToBorrowDate;
            m_PlanBackDate = reference.PlanBackDate;
            m_FromPlanBackDate = reference.FromPlanBackDate;
            m_ToPlanBackDate = reference.ToPlanBackDate;
            m_BorrowType = reference.BorrowType;
            m_strHandlerCode = reference.HandlerCode;
            m_strBorrowExplan = reference.BorrowExplan;
            m_BackDate = reference.BackDate;
            m_FromBackDate = reference.FromBackDate;
            m_ToBackDate = reference.ToBackDate;
            m_BackState = reference.BackState;
            m_strBackHandlerCode = reference.BackHandlerCode;
            m_strBackExplan = reference.BackExplan;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">serialization context</param>
        protected TBrAssetBorrow(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region 属性

        /// <summary>
        /// 借用单号
        /// </summary>
        public string BorrowCode
        {
            get
            {
                // Returns the stored text as it is. It is trimmed only if it arrived through the
                // setter below, not if it came from the copy constructor or one of the load
                // overrides.
                return m_strBorrowCode;
            }
            set
            {
                // Trim removes leading and trailing white space, so "  BR001 " is stored as
                // "BR001". A null value throws NullReferenceException at the Trim call, so a
                // caller clears the code with string.Empty, not null.
                m_strBorrowCode = value.Trim();
            }
        }

        /// <summary>
        /// 卡片编码
        /// </summary>
        public string CardCode
        {
            get
            {
                return m_strCardCode;
            }
            set
            {
                // Same trimming rule as BorrowCode. Setting CardCode does not touch any other
                // field, so nothing here keeps it consistent with BorrowCode.
                m_strCardCode = value.Trim();
            }
        }

        /// <summary>
        /// 借用类型
        /// </summary>
        public CoEnumerateInteger BorrowUnitTypeCode
        {
            get
            {
                return m_BorrowUnitTypeCode;
            }
            set
            {
                // Stored without any check. Any CoEnumerateInteger value, Unknown included, is
                // accepted.
                m_BorrowUnitTypeCode = value;
            }
        }

        /// <summary>
        /// 借用单位
        /// </summary>
        public string BorrowUnitCode
        {
            get
            {
                return m_strBorrowUnitCode;
            }
            set
            {
                // An all-blank value such as "   " trims to string.Empty, so afterwards a blank
                // unit code cannot be told apart from one that was never set.
                m_strBorrowUnitCode = value.Trim();
            }
        }

        /// <summary>
        /// 借用部门
        /// </summary>
        public string BorrowDepartmentCode
        {
            get
            {
                return m_strBorrowDepartmentCode;
            }
            set
            {
                // Trimming only affects the ends. Inner spaces, as in "A  01", are kept unchanged.
                m_strBorrowDepartmentCode = value.Trim();
            }
        }

        /// <summary>
        /// 借用人
        /// </summary>
        public string BorrowManCode
        {
            get
            {
                return m_strBorrowManCode;
            }
            set
            {
                // An empty string is accepted like any other value. Nothing here checks that the
                // code is non-empty or refers to anything.
                m_strBorrowManCode = value.Trim();
            }
        }

        /// <summary>
        /// 借用日期
        /// </summary>
        public DateTime BorrowDate
        {
            get
            {
                return m_BorrowDate;
            }
            set
            {
                // The date is stored exactly as given, including its time-of-day part and its
                // Kind. Nothing strips the time or compares BorrowDate with PlanBackDate.
                m_BorrowDate = value;
            }
        }

        /// <summary>
        /// 查询范围From
        /// </summary>
        public DateTime FromBorrowDate
        {
            get
            {
                return m_FromBorrowDate;
            }
            set
            {
                // The From and To bounds are independent fields. A From later than its To is
                // accepted, and no code in this class compares either bound with BorrowDate.
                m_FromBorrowDate = value;
            }
        }

        /// <summary>
        /// 查询范围To
        /// </summary>
        public DateTime ToBorrowDate
        {
            get
            {
                return m_ToBorrowDate;
            }
            set
            {
                // Neither constructor gives this bound a value of its own. Unless a caller sets
                // it, or it is copied or loaded, it is default(DateTime).
                m_ToBorrowDate = value;
            }
        }

        /// <summary>
        /// 计划归还日期
        /// </summary>
        public DateTime PlanBackDate
        {
            get
            {
                return m_PlanBackDate;
            }
            set
            {
                // Like BorrowDate, the planned return date accepts DateTime.MinValue, the value
                // the default constructor uses for a date that has not been set.
                m_PlanBackDate = value;
            }
        }

        /// <summary>
        /// 查询范围From
        /// </summary>
        public DateTime FromPlanBackDate
        {
            get
            {
                return m_FromPlanBackDate;
            }
            set
            {
                // Stored unchecked. Like the other range bounds, it is written and read by every
                // persistence override but has no effect inside this class.
                m_FromPlanBackDate = value;
            }
        }

        /// <summary>
        /// 查询范围To
        /// </summary>
        public DateTime ToPlanBackDate
        {
            get
            {
                return m_ToPlanBackDate;
            }
            set
            {
                m_ToPlanBackDate = value;
            }
        }

        /// <summary>
        /// 借用、归还
        /// </summary>
        public CoBooleanType BorrowType
        {
            get
            {
                return m_BorrowType;
            }
            set
            {
                // BorrowType uses CoBooleanType rather than bool, so it can also hold Unknown, its
                // starting value.
                m_BorrowType = value;
            }
        }

        /// <summary>
        /// 经手人
        /// </summary>
        public string HandlerCode
        {
            get
            {
                return m_strHandlerCode;
            }
            set
            {
                // The handler code is trimmed like the other codes, and a null value throws at the
                // Trim call.
                m_strHandlerCode = value.Trim();
            }
        }

        /// <summary>
        /// 借用说明
        /// </summary>
        public string BorrowExplan
        {
            get
            {
                return m_strBorrowExplan;
            }
            set
            {
                // Free-text explanations are trimmed too, so leading spaces and trailing line
                // breaks are dropped. Line breaks inside the text are kept.
                m_strBorrowExplan = value.Trim();
            }
        }

        /// <summary>
        /// 归还日期
        /// </summary>
        public DateTime BackDate
        {
            get
            {
                return m_BackDate;
            }
            set
            {
                // Stored unchanged. Nothing ties it to BorrowDate or PlanBackDate, so a return
                // date earlier than the borrow date is accepted.
                m_BackDate = value;
            }
        }

        /// <summary>
        /// 查询范围From
        /// </summary>
        public DateTime FromBackDate
        {
            get
            {
                return m_FromBackDate;
            }
            set
            {
                m_FromBackDate = value;
            }
        }

        /// <summary>
        /// 查询范围To
        /// </summary>
        public DateTime ToBackDate
        {
            get
            {
                return m_ToBackDate;
            }
            set
            {
                // As with the other To bounds, there is no check that this value is on or after
                // FromBackDate.
                m_ToBackDate = value;
            }
        }

        /// <summary>
        /// 归还状态
        /// </summary>
        public CoEnumerateInteger BackState
        {
            get
            {
                return m_BackState;
            }
            set
            {
                // BackState uses the same enum type as BorrowUnitTypeCode, so the compiler will
                // not stop a value meant for one from being assigned to the other.
                m_BackState = value;
            }
        }

        /// <summary>
        /// 归还验证
        /// </summary>
        public string BackHandlerCode
        {
            get
            {
                return m_strBackHandlerCode;
            }
            set
            {
                // Trimmed and stored like the other codes. Setting it does not change BackState or
                // BackDate.
                m_strBackHandlerCode = value.Trim();
            }
        }

        /// <summary>
        /// 归还说明
        /// </summary>
        public string BackExplan
        {
            get
            {
                return m_strBackExplan;
            }
            set
            {
                // A return explanation made only of white space becomes string.Empty after
                // trimming.
                m_strBackExplan = value.Trim();
            }
        }

        /// <summary>
        /// 是否作废
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // Changing IsFail updates only this field. No other field is cleared or adjusted
                // when a record is marked one way or the other.
                m_IsFail = value;
            }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                // The creator code is trimmed. MakeTime is not set along with it, so callers must
                // keep the two consistent.
                m_strMakeMan = value.Trim();
            }
        }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                // Stored as given. Its default is DateTime.MinValue, not the current time.
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// 查询范围From
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                m_FromMakeTime = value;
            }
        }

        /// <summary>
        /// 查询范围To
        /// </summary>
        public DateTime ToMakeTime
        {
            get
            {
                return m_ToMakeTime;
            }
            set
            {
                m_ToMakeTime = value;
            }
        }

        /// <summary>
        /// 编辑人
        /// </summary>
        public string EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                // The editor code is trimmed. EditTime is not updated here, so an edit stamp needs
                // both setters.
                m_strEditMan = value.Trim();
            }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                // Stored as given, with no check that it is on or after MakeTime.
                m_EditTime = value;
            }
        }

        /// <summary>
        /// 查询范围From
        /// </summary>
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                m_FromEditTime = value;
            }
        }

        /// <summary>
        /// 查询范围To
        /// </summary>
        public DateTime ToEditTime
        {
            get
            {
                return m_ToEditTime;
            }
            set
            {
                m_ToEditTime = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // The remark is trimmed like the other free-text fields, and a null value throws
                // at the Trim call.
                m_strRemark = value.Trim();
            }
        }

        // 借用单号
        private string m_strBorrowCode;
        // 卡片编码
        private string m_strCardCode;
        // 借用类型
        private CoEnumerateInteger m_BorrowUnitTypeCode;
        // 借用单位
        private string m_strBorrowUnitCode;
        // 借用部门
        private string m_strBorrowDepartmentCode;
        // 借用人
        private string m_strBorrowManCode;
        // 借用日期
        private DateTime m_BorrowDate;
        // 查询范围From
        private DateTime m_FromBorrowDate;
        // 查询范围To
        private DateTime m_ToBorrowDate;
        // 计划归还日期
        private DateTime m_PlanBackDate;
        // 查询范围From
        private DateTime m_FromPlanBackDate;
        // 查询范围To
        private DateTime m_ToPlanBackDate;
        // 借用、归还
        private CoBooleanType m_BorrowType;
        // 经手人
        private string m_strHandlerCode;
        // 借用说明
        private string m_strBorrowExplan;
        // 归还日期
        private DateTime m_BackDate;
        // 查询范围From
        private DateTime m_FromBackDate;
        // 查询范围To
        private DateTime m_ToBackDate;
        // 归还状态
        private CoEnumerateInteger m_BackState;
        // 归还验证
        private string m_strBackHandlerCode;
        // 归还说明
        private string m_strBackExplan;
        // 是否作废
        private CoBooleanType m_IsFail;
        // 制单人
        private string m_strMakeMan;
        // 制单时间
        private DateTime m_MakeTime;
        // 查询范围From
        private DateTime m_FromMakeTime;
        // 查询范围To
        private DateTime m_ToMakeTime;
        // 编辑人
        private string m_strEditMan;
        // 编辑时间
        private DateTime m_EditTime;
        // 查询范围From
        private DateTime m_FromEditTime;
        // 查询范围To
        private DateTime m_ToEditTime;
        // 备注
        private string m_strRemark;

        #endregion

        #region 重写数据持久序列化函数

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">serialization context</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is looked up by its key, so the order of these calls does not matter.
            // Every key, however, must have been written by Serialize, because SerializationInfo
            // throws SerializationException for a missing name. Fields are assigned directly,
            // bypassing the setters, so strings are not trimmed again and a null string written
            // out comes back null.
            m_strBorrowCode = info.GetString("BorrowCode");
            m_strCardCode = info.GetString("CardCode");
            // SerializationInfo has no typed getter for enums, so they are read through GetValue
            // with their type and then cast back.
            m_BorrowUnitTypeCode = (CoEnumerateInteger)info.GetValue("BorrowUnitTypeCode", typeof(CoEnumerateInteger));
            m_strBorrowUnitCode = info.GetString("BorrowUnitCode");
            m_strBorrowDepartmentCode = info.GetString("BorrowDepartmentCode");
            m_strBorrowManCode = info.GetString("BorrowManCode");
            // GetDateTime reads back the value that Serialize stored under the same name with
            // typeof(DateTime).
            m_BorrowDate = info.GetDateTime("BorrowDate");
            m_FromBorrowDate = info.GetDateTime("FromBorrowDate");
            m_ToBorrowDate = info.GetDateTime("ToBorrowDate");
            m_PlanBackDate = info.GetDateTime("PlanBackDate");
            m_FromPlanBackDate = info.GetDateTime("FromPlanBackDate");
            m_ToPlanBackDate = info.GetDateTime("ToPlanBackDate");
            m_BorrowType = (CoBooleanType)info.GetValue("BorrowType", typeof(CoBooleanType));
            m_strHandlerCode = info.GetString("HandlerCode");
            m_strBorrowExplan = info.GetString("BorrowExplan");
            m_BackDate = info.GetDateTime("BackDate");
            m_FromBackDate = info.GetDateTime("FromBackDate");
            m_ToBackDate = info.GetDateTime("ToBackDate");
            m_BackState = (CoEnumerateInteger)info.GetValue("BackState", typeof(CoEnumerateInteger));
            m_strBackHandlerCode = info.GetString("BackHandlerCode");
            m_strBackExplan = info.GetString("BackExplan");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">serialization context</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // The keys repeat the property names and must match the names Deserialize looks up.
            // AddValue throws SerializationException if a name is added twice, so all 31 keys must
            // stay distinct.
            info.AddValue("BorrowCode", m_strBorrowCode, typeof(string));
            info.AddValue("CardCode", m_strCardCode, typeof(string));
            // The explicit typeof argument stores the value under its declared enum type, which
            // matches the type Deserialize passes to GetValue.
            info.AddValue("BorrowUnitTypeCode", m_BorrowUnitTypeCode, typeof(CoEnumerateInteger));
            info.AddValue("BorrowUnitCode", m_strBorrowUnitCode, typeof(string));
            info.AddValue("BorrowDepartmentCode", m_strBorrowDepartmentCode, typeof(string));
            info.AddValue("BorrowManCode", m_strBorrowManCode, typeof(string));
            info.AddValue("BorrowDate", m_BorrowDate, typeof(DateTime));
            info.AddValue("FromBorrowDate", m_FromBorrowDate, typeof(DateTime));
            info.AddValue("ToBorrowDate", m_ToBorrowDate, typeof(DateTime));
            info.AddValue("PlanBackDate", m_PlanBackDate, typeof(DateTime));
            info.AddValue("FromPlanBackDate", m_FromPlanBackDate, typeof(DateTime));
            info.AddValue("ToPlanBackDate", m_ToPlanBackDate, typeof(DateTime));
            info.AddValue("BorrowType", m_BorrowType, typeof(CoBooleanType));
            info.AddValue("HandlerCode", m_strHandlerCode, typeof(string));
            info.AddValue("BorrowExplan", m_strBorrowExplan, typeof(string));
            info.AddValue("BackDate", m_BackDate, typeof(DateTime));
            info.AddValue("FromBackDate", m_FromBackDate, typeof(DateTime));
            info.AddValue("ToBackDate", m_ToBackDate, typeof(DateTime));
            info.AddValue("BackState", m_BackState, typeof(CoEnumerateInteger));
            info.AddValue("BackHandlerCode", m_strBackHandlerCode, typeof(string));
            info.AddValue("BackExplan", m_strBackExplan, typeof(string));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// Xml反序列化
        /// </summary>
        /// <param name="reader">Xml Reader</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // In this form the values carry no names and are taken in sequence, so these 31 reads
            // must mirror XmlSerialize line for line. If two lines are swapped in only one of the
            // two methods, one field's value lands in another field, or deserialization fails
            // where a string element appears but a DateTime is expected.
            XmlSerializer serializer;

            // A new XmlSerializer is built for each value, using that value's type. The type must
            // equal the one used at the same position in XmlSerialize; otherwise the element's
            // root name does not match and Deserialize throws InvalidOperationException.
            serializer = new XmlSerializer(typeof(string));
            m_strBorrowCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCardCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_BorrowUnitTypeCode = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strBorrowUnitCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strBorrowDepartmentCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strBorrowManCode = (string)serializer.Deserialize(reader);
            // Each date group is read as value, then From, then To, which is the same order
            // XmlSerialize writes it.
            serializer = new XmlSerializer(typeof(DateTime));
            m_BorrowDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromBorrowDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToBorrowDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_PlanBackDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromPlanBackDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToPlanBackDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_BorrowType = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strHandlerCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strBorrowExplan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_BackDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromBackDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToBackDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_BackState = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strBackHandlerCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strBackExplan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            // Remark is the last value read. A field added at the end here must also be written
            // last in XmlSerialize.
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Xml序列化
        /// </summary>
        /// <param name="writer">Xml Writer</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;

            // Each field becomes its own top-level element with no field name attached. When
            // XmlDeserialize reads the values back, only the position in this sequence identifies
            // each one.
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBorrowCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCardCode);
            // Enum fields are written with a serializer for their own enum type, which matches the
            // typeof(CoEnumerateInteger) reader at the same position.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_BorrowUnitTypeCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBorrowUnitCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBorrowDepartmentCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBorrowManCode);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_BorrowDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromBorrowDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToBorrowDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_PlanBackDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromPlanBackDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToPlanBackDate);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_BorrowType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strHandlerCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBorrowExplan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_BackDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromBackDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToBackDate);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_BackState);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBackHandlerCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBackExplan);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            // This is the 31st and final value. Any new field must be added at the same point in
            // both XML methods.
            serializer.Serialize(writer, m_strRemark);
        }

        #endregion

        #region 克隆及JSon函数
        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns>克隆对象</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so the clone carries the source's record
            // values; nothing held by the base class is taken from this instance.
            return new TBrAssetBorrow(this);
        }

        /// <summary>
        /// 保存Json数据对象
        /// </summary>
        /// <param name="element">Json数据对象</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The keys are the same names Serialize uses, so each field has one name in both the
            // binary and the JSON forms. Each typed JsonSet helper used here must pair with the
            // JsonGet helper of the same type in LoadFromJsonElement.
            JsonSetString(element, "BorrowCode", m_strBorrowCode);
            JsonSetString(element, "CardCode", m_strCardCode);
            // Enum and CoBooleanType fields use their own helpers instead of JsonSetString, so
            // each is saved with a helper matching its type.
            JsonSetEnumerateInteger(element, "BorrowUnitTypeCode", m_BorrowUnitTypeCode);
            JsonSetString(element, "BorrowUnitCode", m_strBorrowUnitCode);
            JsonSetString(element, "BorrowDepartmentCode", m_strBorrowDepartmentCode);
            JsonSetString(element, "BorrowManCode", m_strBorrowManCode);
            // Each date is saved under its own key, followed by its From and To bounds under
            // separate keys.
            JsonSetDateTime(element, "BorrowDate", m_BorrowDate);
            JsonSetDateTime(element, "FromBorrowDate", m_FromBorrowDate);
            JsonSetDateTime(element, "ToBorrowDate", m_ToBorrowDate);
            JsonSetDateTime(element, "PlanBackDate", m_PlanBackDate);
            JsonSetDateTime(element, "FromPlanBackDate", m_FromPlanBackDate);
            JsonSetDateTime(element, "ToPlanBackDate", m_ToPlanBackDate);
            JsonSetBooleanType(element, "BorrowType", m_BorrowType);
            JsonSetString(element, "HandlerCode", m_strHandlerCode);
            JsonSetString(element, "BorrowExplan", m_strBorrowExplan);
            JsonSetDateTime(element, "BackDate", m_BackDate);
            JsonSetDateTime(element, "FromBackDate", m_FromBackDate);
            JsonSetDateTime(element, "ToBackDate", m_ToBackDate);
            JsonSetEnumerateInteger(element, "BackState", m_BackState);
            JsonSetString(element, "BackHandlerCode", m_strBackHandlerCode);
            JsonSetString(element, "BackExplan", m_strBackExplan);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 装载Json数据对象
        /// </summary>
        /// <param name="element">Json数据对象</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Fields are assigned straight from the helpers, bypassing the property setters, so
            // strings loaded here are not trimmed. What is stored for a key missing from the
            // Hashtable is decided by the JsonGet helper.
            m_strBorrowCode = JsonGetString(element, "BorrowCode");
            m_strCardCode = JsonGetString(element, "CardCode");
            // The helper must match the JsonSetEnumerateInteger call used for the same key when
            // saving.
            m_BorrowUnitTypeCode = JsonGetEnumerateInteger(element, "BorrowUnitTypeCode");
            m_strBorrowUnitCode = JsonGetString(element, "BorrowUnitCode");
            m_strBorrowDepartmentCode = JsonGetString(element, "BorrowDepartmentCode");
            m_strBorrowManCode = JsonGetString(element, "BorrowManCode");
            m_BorrowDate = JsonGetDateTime(element, "BorrowDate");
            m_FromBorrowDate = JsonGetDateTime(element, "FromBorrowDate");
            m_ToBorrowDate = JsonGetDateTime(element, "ToBorrowDate");
            m_PlanBackDate = JsonGetDateTime(element, "PlanBackDate");
            m_FromPlanBackDate = JsonGetDateTime(element, "FromPlanBackDate");
            m_ToPlanBackDate = JsonGetDateTime(element, "ToPlanBackDate");
            m_BorrowType = JsonGetBooleanType(element, "BorrowType");
            m_strHandlerCode = JsonGetString(element, "HandlerCode");
            m_strBorrowExplan = JsonGetString(element, "BorrowExplan");
            m_BackDate = JsonGetDateTime(element, "BackDate");
            m_FromBackDate = JsonGetDateTime(element, "FromBackDate");
            m_ToBackDate = JsonGetDateTime(element, "ToBackDate");
            m_BackState = JsonGetEnumerateInteger(element, "BackState");
            m_strBackHandlerCode = JsonGetString(element, "BackHandlerCode");
            m_strBackExplan = JsonGetString(element, "BackExplan");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Unlike the XML form, order plays no part here, because each value is found by its
            // key.
            m_strRemark = JsonGetString(element, "Remark");
        }

        #endregion
    }
}
