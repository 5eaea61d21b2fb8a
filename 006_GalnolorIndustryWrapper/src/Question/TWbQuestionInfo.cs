/*
 * Bundles one question record, its attachment set and its set of assessed knowledge points into a
 * single datum, and provides a web-service client that reads, writes and changes the state of
 * questions. The wrapper carries its three parts through binary, XML and JSON form, and in each
 * form the save side and the load side must agree on key names or element order. The client maps
 * each generic operation to a service method name and builds new instances keyed by question code.
 * Most service methods pass their ids through RegulateCodes, send them as one JSON string array
 * through TBoHttpService.CallMethod, and report failure by returning false or null while keeping
 * the caught exception in ExceptionInfo. A parallel group of methods does the same for school
 * questions against separate service methods.
 */
using System;

using System.Collections;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;

using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.QuestionInfo;

using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.EpsInterface.Helper.File;
using Galnolor.EpsInterface.QuestionKnowledge;
namespace Galnolor.IndustryWrapper.Question
{
    /// <summary>
    /// 题目信息封装类
    /// </summary>
    public class TWbQuestionInfoWrapper : TBoDatum
    {
        #region 属性变量
        /// <summary>
		/// 题目基本信息
		/// </summary>
		private TBrQuestionInfo m_QuestionInfo;
        /// <summary>
		/// 附件集合
		/// </summary>
		private TBrFileListSet m_FileListSet;
        /// <summary>
		/// 考核知识点
		/// </summary>
		private TBrQuestionKnowledgeSet m_QuestionKnowledgeSet;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造
        /// </summary>
        public TWbQuestionInfoWrapper()
            : base()
        {
            // The parameterless constructor starts with three empty objects, so a new wrapper has
            // no null part until a setter, a JSON load or a deserializer puts one there.
            m_QuestionInfo = new TBrQuestionInfo();
            m_FileListSet = new TBrFileListSet();
            m_QuestionKnowledgeSet = new TBrQuestionKnowledgeSet();

        }
        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name="reference">要复制的对象</param>
        public TWbQuestionInfoWrapper(TWbQuestionInfoWrapper reference)
        {
            // A null reference returns here and leaves all three fields null, which differs from
            // the empty objects the parameterless constructor gives. Clone always passes this, so
            // it never takes this path.
            if (reference == null) return;
            //此处初始化属性
            m_QuestionInfo = reference.QuestionInfo == null ? null : (TBrQuestionInfo)reference.QuestionInfo.Clone();
            // The record, attachment and knowledge sets are cloned, so the copy shares no objects
            // with the source.
            m_FileListSet = reference.FileListSet == null ? null : (TBrFileListSet)reference.FileListSet.Clone();
            // Each part is handled on its own, so a null part in the source stays null in the copy
            // while the non-null parts are still cloned.
            m_QuestionKnowledgeSet = reference.QuestionKnowledgeSet == null ? null : (TBrQuestionKnowledgeSet)reference.QuestionKnowledgeSet.Clone();
        }
        #endregion

        #region 外部访问


        /// <summary>
        /// The setter stores the caller's object itself, not a copy, so later changes the caller
        /// makes to that object show through this wrapper. A null assigned here is left out of JSON
        /// export and comes back null on JSON load.
        /// </summary>
        public TBrQuestionInfo QuestionInfo
        {
            get { return m_QuestionInfo; }
            set { m_QuestionInfo = value; }
        }

        /// <summary>
        /// Same storing rule as QuestionInfo: the assigned set is kept by reference, and null is
        /// allowed.
        /// </summary>
        public TBrFileListSet FileListSet
        {
            get { return m_FileListSet; }
            set { m_FileListSet = value; }
        }

        /// <summary>
        /// Same storing rule as QuestionInfo: the assigned set is kept by reference, and null is
        /// allowed.
        /// </summary>
        public TBrQuestionKnowledgeSet QuestionKnowledgeSet
        {
            get { return m_QuestionKnowledgeSet; }
            set { m_QuestionKnowledgeSet = value; }
        }

        #endregion

        #region TBoDatum 实现
        /// <summary>
        /// 二进制格式反序列化
        /// </summary>
        /// <param name="info">实例的序列化数据</param>
        /// <param name="context">序列化的源</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            //在此恢复属性
            m_QuestionInfo = (TBrQuestionInfo)info.GetValue("QuestionInfo", typeof(TBrQuestionInfo));

            // The keys read here must stay identical to those Serialize writes below. Renaming a
            // key on one side only makes reading data saved by the other side fail.
            m_FileListSet = (TBrFileListSet)info.GetValue("FileListSet", typeof(TBrFileListSet));

            // Each value is requested with the same declared type that Serialize used when it
            // wrote it under this key.
            m_QuestionKnowledgeSet = (TBrQuestionKnowledgeSet)info.GetValue("QuestionKnowledgeSet", typeof(TBrQuestionKnowledgeSet));


        }
        /// <summary>
        /// 二进制格式序列化
        /// </summary>
        /// <param name="info">用要填充数据的 SerializationInfo 实例</param>
        /// <param name="context">此序列化的目标</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            //在此保存属性
            info.AddValue("QuestionInfo", m_QuestionInfo, typeof(TBrQuestionInfo));

            // Every part is written with its declared type so that Deserialize can ask for the
            // same type under the same key.
            info.AddValue("FileListSet", m_FileListSet, typeof(TBrFileListSet));

            info.AddValue("QuestionKnowledgeSet", m_QuestionKnowledgeSet, typeof(TBrQuestionKnowledgeSet));


        }

        /// <summary>
        /// Reads three consecutive XML elements from one reader in the order XmlSerialize writes
        /// them: the question record, then the attachment set, then the knowledge set. Changing the
        /// order on one side only makes the reader meet the wrong element. A new XmlSerializer is
        /// built for each part because a serializer handles only the type it was created for.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            //在此恢复属性
            XmlSerializer ser = new XmlSerializer(typeof(TBrQuestionInfo));
            m_QuestionInfo = (TBrQuestionInfo)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(TBrFileListSet));
            // The reader must now be positioned at the attachment-set element that follows the
            // question record.
            m_FileListSet = (TBrFileListSet)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(TBrQuestionKnowledgeSet));
            m_QuestionKnowledgeSet = (TBrQuestionKnowledgeSet)ser.Deserialize(reader);
        }

        /// <summary>
        /// Writes the three parts one after another to the same writer. XmlDeserialize depends on
        /// exactly this order.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            //在此保存属性
            XmlSerializer ser = new XmlSerializer(typeof(TBrQuestionInfo));
            ser.Serialize(writer, m_QuestionInfo);
            ser = new XmlSerializer(typeof(TBrFileListSet));
            ser.Serialize(writer, m_FileListSet);
            ser = new XmlSerializer(typeof(TBrQuestionKnowledgeSet));
            ser.Serialize(writer, m_QuestionKnowledgeSet);
        }
        /// <summary>
        /// 克隆此实例
        /// </summary>
        /// <returns>克隆的实例</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so the clone gets its own copies of
            // QuestionInfo, FileListSet and QuestionKnowledgeSet.
            return new TWbQuestionInfoWrapper(this);
        }

        /// <summary>
        /// Only non-null parts are added, so the element ends up holding between zero and three of
        /// these keys. Hashtable.Add throws if the key is already present, so the element passed in
        /// must not already carry any of them.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            if (m_QuestionInfo != null)
                element.Add("QuestionInfo", m_QuestionInfo.ExportJsonElement());
            if (m_FileListSet != null)
                element.Add("FileListSet", m_FileListSet.ExportJsonElement());
            if (m_QuestionKnowledgeSet != null)
                element.Add("QuestionKnowledgeSet", m_QuestionKnowledgeSet.ExportJsonElement());
        }

        /// <summary>
        /// Each part is first reset to null and replaced only if its key is present. A key missing
        /// from the JSON therefore gives a null part instead of keeping the earlier value. This
        /// matches SaveToJsonElement, which leaves null parts out.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_QuestionInfo = null;
            if (element.ContainsKey("QuestionInfo"))
            {
                // The part is filled in a local variable and stored only after ImportJsonElement
                // returns. If the import throws, the field keeps the null set just above rather
                // than a half-filled object.
                TBrQuestionInfo questioninfo = new TBrQuestionInfo();
                questioninfo.ImportJsonElement(element["QuestionInfo"]);
                m_QuestionInfo = questioninfo;
            }
            m_FileListSet = null;
            if (element.ContainsKey("FileListSet"))
            {
                // The attachment set uses the same build-then-store step as the question record.
                TBrFileListSet filelistset = new TBrFileListSet();
                filelistset.ImportJsonElement(element["FileListSet"]);
                m_FileListSet = filelistset;
            }
            m_QuestionKnowledgeSet = null;
            if (element.ContainsKey("QuestionKnowledgeSet"))
            {
                // The knowledge set uses the same build-then-store step as the question record.
                TBrQuestionKnowledgeSet questionknowledgeset = new TBrQuestionKnowledgeSet();
                questionknowledgeset.ImportJsonElement(element["QuestionKnowledgeSet"]);
                m_QuestionKnowledgeSet = questionknowledgeset;
            }
        }
        #endregion
    }

    /// <summary>
    /// Web Service包装类：题目
    /// </summary>
    public class TWbQuestion : TWbWsdatumHandler<string, BrQuestionInfoField, TBrQuestionInfoOrder, TBrQuestionInfoFields, TBrQuestionInfoOrders, TWbQuestionInfoWrapper, TWbQuestionInfoWrapperSet>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TWbQuestion(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        #region 继承接口
        /// <summary>
        /// 获得服务方法名
        /// </summary>
        /// <param name="method">方法类型</param>
        /// <returns>方法名</returns>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Maps each generic operation to the name of the question service's method. Any
            // operation type not listed here gets an empty name.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateQuestionInfo";
                case WbWsmethodType.Update:
                    return "UpdateQuestionInfo";
                case WbWsmethodType.Read:
                    return "ReadQuestionInfo";
                case WbWsmethodType.ReadByCode:
                    return "ReadQuestionInfoByCode";
                case WbWsmethodType.Delete:
                    return "DeleteQuestionInfo";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 构造数据实例
        /// </summary>
        /// <param name="strKey">数据实例Key</param>
        /// <returns>数据实例</returns>
        protected override TWbQuestionInfoWrapper BuildInstance(string strKey)
        {
            // The key is taken as the question code. The new wrapper carries a question record
            // with only QuestionCode set, plus the empty attachment and knowledge sets from the
            // parameterless constructor.
            TBrQuestionInfo questioninfo = new TBrQuestionInfo();
            questioninfo.QuestionCode = strKey;
            TWbQuestionInfoWrapper wrapper = new TWbQuestionInfoWrapper();
            wrapper.QuestionInfo = questioninfo;
            return wrapper;
        }

        /// <summary>
        /// 检验数据刷新
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">时间戳</param>
        /// <returns>检验成功返回true，否则返回false</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // Returns false for every refresh time and stamp.
            return false;
        }

        /// <summary>
        /// 准备刷新数据
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">时间戳</param>
        /// <param name="fields">要刷新的字段集合</param>
        /// <returns>待刷新的容器</returns>
        protected override TWbQuestionInfoWrapper PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrQuestionInfoFields fields)
        {
            // Returns a new empty wrapper and sets fields to null, whatever the inputs.
            TWbQuestionInfoWrapper infowrapper = new TWbQuestionInfoWrapper();
            fields = null;
            return infowrapper;
        }

        /// <summary>
        /// 更新数据池
        /// </summary>
        /// <param name="infos">包装对象集合</param>
        /// <param name="fields">包装的字段集合</param>
        /// <param name="interfix">时间戳</param>
        protected override void UpdatePoolContent(TWbQuestionInfoWrapperSet infos, TBrQuestionInfoFields fields, object interfix)
        {
        }

        /// <summary>
        /// 删除池中指定项
        /// </summary>
        /// <param name="keys">要删除的项</param>
        protected override void RemovePoolContent(string[] keys)
        {
        }

        protected override string[] RegulateKeys(string[] source)
        {
            // Keys are question codes, so they go through the same RegulateCodes step that the
            // service methods apply to their id arrays.
            return RegulateCodes(source);
        }
        #endregion

        #region 题目服务
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="ids">题目Id数组</param>
        /// <param name="strEditor">操作人</param>
        /// <returns>提交成功true，失败false</returns>
        public bool Submit(string[] ids, string strEditor)
        {
            // strEditor goes through TrimString only when ids is not null. With null ids, the
            // check below returns on ids == null before strEditor.Length is read.
            strEditor = ids == null ? strEditor : TCoStringAffair.TrimString(strEditor);
            if (ids == null ||
                strEditor.Length == 0)
            {
                // Bad input is reported by storing an ArgumentNullException in ExceptionInfo and
                // returning false, not by throwing. A caller must read ExceptionInfo to tell this
                // case apart from a false answer from the service.
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            string[] arrIds = RegulateCodes(ids);
            // If RegulateCodes leaves no ids, the method reports success without calling the
            // service.
            if (arrIds.Length == 0) return true;
            // The regulated ids are sent as the text of one JSON string array.
            string ids_json = Galnolor.CoCommon.TCoJsonHelper.JsonStringArrayToString(arrIds, true);
            bool bResult = false;
            try
            {
                // Submit sends state value 1. The same service method receives 0 from CancelSubmit
                // and 2 or 0 from Audit. The (bool) cast is inside the try, so a null or non-bool
                // reply is caught like a transport error: the method returns false and
                // ExceptionInfo is set.
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                    , "UpdateQuestionState", ids_json, 1, strEditor);
            }
            catch (Exception expErr)
            {
                // The exception is kept rather than rethrown, and bResult stays false.
                this.ExceptionInfo = expErr;
            }
            return bResult;
        }
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="strId">题目Id</param>
        /// <param name="strEditor">操作人</param>
        /// <returns>提交成功true，失败false</returns>
        public bool Submit(string strId, string strEditor)
        {
            // Both strings go through TrimString. An empty id or editor is reported with
            // ArgumentNullException before the array overload is reached.
            strId = TCoStringAffair.TrimString(strId);
            strEditor = TCoStringAffair.TrimString(strEditor);
            if (strId.Length == 0 ||
                strEditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // The id is passed on as a one-element array, so the array overload's regulation and
            // empty-list rule apply to it too.
            return Submit(new string[] { strId }, strEditor);
        }
        /// <summary>
        /// 取消提交
        /// </summary>
        /// <param name="ids">题目Id数组</param>
        /// <param name="strEditor">操作人</param>
        /// <returns>取消提交成功true，失败false</returns>
        public bool CancelSubmit(string[] ids, string strEditor)
        {
            // Same input rules as the array form of Submit.
            strEditor = ids == null ? strEditor : TCoStringAffair.TrimString(strEditor);
            if (ids == null ||
                strEditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            string[] arrIds = RegulateCodes(ids);
            // An empty regulated list again counts as success with no service call.
            if (arrIds.Length == 0) return true;
            string ids_json = Galnolor.CoCommon.TCoJsonHelper.JsonStringArrayToString(arrIds, true);
            bool bResult = false;
            try
            {
                // State value 0 marks a cancelled submission. A rejected Audit sends the same 0 to
                // the same service method.
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                    , "UpdateQuestionState", ids_json, 0, strEditor);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            return bResult;
        }
        /// <summary>
        /// 取消提交
        /// </summary>
        /// <param name="strId">题目Id</param>
        /// <param name="strEditor">操作人</param>
        /// <returns>取消提交成功true，失败false</returns>
        public bool CancelSubmit(string strId, string strEditor)
        {
            strId = TCoStringAffair.TrimString(strId);
            strEditor = TCoStringAffair.TrimString(strEditor);
            if (strId.Length == 0 ||
                strEditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // Wraps the id, after TrimString, in a one-element array for the array overload.
            return CancelSubmit(new string[] { strId }, strEditor);
        }
        /// <summary>
        /// 审核题目
        /// </summary>
        /// <param name="ids">题目Id数组</param>
        /// <param name="strAuditor">审核人</param>
        /// <param name="bOpinion">审核意见，true表示通过审核，false表示未通过审核</param>
        /// <returns>审核成功true，失败false</returns>
        public bool Audit(string[] ids, string strAuditor, bool bOpinion)
        {
            // Same null-array and empty-auditor checks as Submit, with the auditor in the editor's
            // place.
            strAuditor = ids == null ? strAuditor : TCoStringAffair.TrimString(strAuditor);
            if (ids == null ||
                strAuditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            string[] arrIds = RegulateCodes(ids);
            if (arrIds.Length == 0) return true;
            //bOpinion 为是否通过，传入数据库参数为 2 表示通过，传入参数为 0 表示不通过
            int nType = -1;
            // nType starts at -1, but both branches overwrite it, so only 2 or 0 is ever sent.
            if (bOpinion)
                nType = 2;
            else
                nType = 0;
            string ids_json = Galnolor.CoCommon.TCoJsonHelper.JsonStringArrayToString(arrIds, true);
            bool bResult = false;
            try
            {
                // The auditor name takes the place the editor name has in Submit's call.
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                    , "UpdateQuestionState", ids_json, nType, strAuditor);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            return bResult;
        }
        /// <summary>
        /// 审核题目
        /// </summary>
        /// <param name="strId">题目Id</param>
        /// <param name="strAuditor">审核人</param>
        /// <param name="bOpinion">审核意见，true表示通过审核，false表示未通过审核</param>
        /// <returns>审核成功true，失败false</returns>
        public bool Audit(string strId, string strAuditor, bool bOpinion)
        {
            strId = TCoStringAffair.TrimString(strId);
            strAuditor = TCoStringAffair.TrimString(strAuditor);
            if (strId.Length == 0 ||
                strAuditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // Forwards the single id and the opinion unchanged to the array overload.
            return Audit(new string[] { strId }, strAuditor, bOpinion);
        }
        /// <summary>
        /// 查询题目是否存在指定状态
        /// </summary>
        /// <param name="ids">题目Ids</param>
        /// <param name="status">题目状态</param>
        /// <returns>Ids中是否有指定状态的成员</returns>
        public bool CheckState(string[] ids, WbQuestionStatus status)
        {
            // There is no person argument here, so only a null array is rejected.
            if (ids == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            string[] arrIds = RegulateCodes(ids);
            // An empty regulated list returns true without any call to the service.
            if (arrIds.Length == 0) return true;
            string ids_json = Galnolor.CoCommon.TCoJsonHelper.JsonStringArrayToString(arrIds, true);
            bool bResult = false;
            try
            {
                // The status enum is sent as its integer value, and the boolean reply is returned
                // as it comes.
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                    , "CheckQuestionState", ids_json, (int)status);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            return bResult;
        }
        /// <summary>
        /// 查询题目是否存在指定状态
        /// </summary>
        /// <param name="strId">题目Id</param>
        /// <param name="status">题目状态</param>
        /// <returns>题目是否指定状态</returns>
        public bool CheckState(string strId, WbQuestionStatus status)
        {
            strId = TCoStringAffair.TrimString(strId);
            if (strId.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // An empty id is rejected here, while a non-empty one goes on as a one-element array.
            return CheckState(new string[] { strId }, status);
        }

        /// <summary>
        /// 将题目置为无效
        /// </summary>
        /// <param name="ids">待置为无效的题目Id数组</param>
        /// <returns>题目置为成功true，失败false</returns>
        public bool Failure(string[] ids)
        {
            // A null array is reported with ArgumentException here, while the single-id overload
            // uses ArgumentNullException for an empty id.
            if (ids == null)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            string[] arrIds = RegulateCodes(ids);
            if (arrIds.Length == 0) return true;
            string ids_json = Galnolor.CoCommon.TCoJsonHelper.JsonStringArrayToString(arrIds, true);

            bool bResult = false;
            try
            {
                // FailureQuestion takes only the id list. No editor name is sent.
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                      , "FailureQuestion", ids_json);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }

            return bResult;
        }
        /// <summary>
        /// 将题目置为无效
        /// </summary>
        /// <param name="strId">待置为无效的题目Id</param>
        /// <returns>题目置为成功true，失败false</returns>
        public bool Failure(string strId)
        {
            strId = TCoStringAffair.TrimString(strId);
            if (strId.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // Forwards the single id, after TrimString, as a one-element array.
            return Failure(new string[] { strId });
        }
        #endregion

        #region 校本题目服务
        /// <summary>
        /// 学校题目提交
        /// </summary>
        /// <param name="ids">题目Id数组</param>
        /// <param name="strEditor">操作人</param>
        /// <returns>提交成功true，失败false</returns>
        public bool SchoolSubmit(string[] ids, string strEditor)
        {
            // Same steps as Submit, but the state change goes to UpdateSchoolQuestionState.
            strEditor = ids == null ? strEditor : TCoStringAffair.TrimString(strEditor);
            if (ids == null ||
                strEditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            string[] arrIds = RegulateCodes(ids);
            if (arrIds.Length == 0) return true;
            string ids_json = Galnolor.CoCommon.TCoJsonHelper.JsonStringArrayToString(arrIds, true);
            bool bResult = false;
            try
            {
                // Value 1 marks submission of a school question, as in Submit.
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                    , "UpdateSchoolQuestionState", ids_json, 1, strEditor);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            return bResult;
        }
        /// <summary>
        /// 学校题目提交
        /// </summary>
        /// <param name="strId">题目Id</param>
        /// <param name="strEditor">操作人</param>
        /// <returns>提交成功true，失败false</returns>
        public bool SchoolSubmit(string strId, string strEditor)
        {
            strId = TCoStringAffair.TrimString(strId);
            strEditor = TCoStringAffair.TrimString(strEditor);
            if (strId.Length == 0 ||
                strEditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // Forwards to the array overload after the same empty checks as Submit.
            return SchoolSubmit(new string[] { strId }, strEditor);
        }
        /// <summary>
        /// 取消提交
        /// </summary>
        /// <param name="ids">学校题目Id数组</param>
        /// <param name="strEditor">操作人</param>
        /// <returns>取消提交成功true，失败false</returns>
        public bool SchoolCancelSubmit(string[] ids, string strEditor)
        {
            // Mirrors CancelSubmit, sending value 0 to UpdateSchoolQuestionState.
            strEditor = ids == null ? strEditor : TCoStringAffair.TrimString(strEditor);
            if (ids == null ||
                strEditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            string[] arrIds = RegulateCodes(ids);
            if (arrIds.Length == 0) return true;
            string ids_json = Galnolor.CoCommon.TCoJsonHelper.JsonStringArrayToString(arrIds, true);
            bool bResult = false;
            try
            {
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                    , "UpdateSchoolQuestionState", ids_json, 0, strEditor);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            return bResult;
        }
        /// <summary>
        /// 取消提交
        /// </summary>
        /// <param name="strId">学校题目Id</param>
        /// <param name="strEditor">操作人</param>
        /// <returns>取消提交成功true，失败false</returns>
        public bool SchoolCancelSubmit(string strId, string strEditor)
        {
            strId = TCoStringAffair.TrimString(strId);
            strEditor = TCoStringAffair.TrimString(strEditor);
            if (strId.Length == 0 ||
                strEditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // Forwards a one-element array after the id and editor checks.
            return SchoolCancelSubmit(new string[] { strId }, strEditor);
        }
        /// <summary>
        /// 审核题目
        /// </summary>
        /// <param name="ids">学校题目Id数组</param>
        /// <param name="strAuditor">审核人</param>
        /// <param name="bOpinion">审核意见，true表示通过审核，false表示未通过审核</param>
        /// <returns>审核成功true，失败false</returns>
        public bool SchoolAudit(string[] ids, string strAuditor, bool bOpinion)
        {
            // Mirrors Audit: approval sends 2 and rejection sends 0 to UpdateSchoolQuestionState.
            // For example, bOpinion = false sends 0, the same value SchoolCancelSubmit uses.
            strAuditor = ids == null ? strAuditor : TCoStringAffair.TrimString(strAuditor);
            if (ids == null ||
                strAuditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            string[] arrIds = RegulateCodes(ids);
            if (arrIds.Length == 0) return true;
            //bOpinion 为是否通过，传入数据库参数为 2 表示通过，传入参数为 0 表示不通过
            int nType = -1;
            if (bOpinion)
                nType = 2;
            else
                nType = 0;
            string ids_json = Galnolor.CoCommon.TCoJsonHelper.JsonStringArrayToString(arrIds, true);
            bool bResult = false;
            try
            {
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                   , "UpdateSchoolQuestionState", ids_json, nType, strAuditor);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            return bResult;
        }
        /// <summary>
        /// 审核题目
        /// </summary>
        /// <param name="strId">学校题目Id</param>
        /// <param name="strAuditor">审核人</param>
        /// <param name="bOpinion">审核意见，true表示通过审核，false表示未通过审核</param>
        /// <returns>审核成功true，失败false</returns>
        public bool SchoolAudit(string strId, string strAuditor, bool bOpinion)
        {
            strId = TCoStringAffair.TrimString(strId);
            strAuditor = TCoStringAffair.TrimString(strAuditor);
            if (strId.Length == 0 ||
                strAuditor.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // Forwards the single id and opinion to the array overload.
            return SchoolAudit(new string[] { strId }, strAuditor, bOpinion);
        }
        /// <summary>
        /// 查询题目是否存在指定状态
        /// </summary>
        /// <param name="ids">学校题目Ids</param>
        /// <param name="status">题目状态</param>
        /// <returns>Ids中是否有指定状态的成员</returns>
        public bool SchoolCheckState(string[] ids, WbQuestionStatus status)
        {
            // Mirrors CheckState against CheckSchoolQuestionState, including the true result for
            // an empty regulated list.
            if (ids == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            string[] arrIds = RegulateCodes(ids);
            if (arrIds.Length == 0) return true;
            string ids_json = Galnolor.CoCommon.TCoJsonHelper.JsonStringArrayToString(arrIds, true);
            bool bResult = false;
            try
            {
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                    , "CheckSchoolQuestionState", ids_json, (int)status);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            return bResult;
        }
        /// <summary>
        /// 查询题目是否存在指定状态
        /// </summary>
        /// <param name="strId">学校题目Id</param>
        /// <param name="status">题目状态</param>
        /// <returns>题目是否指定状态</returns>
        public bool SchoolCheckState(string strId, WbQuestionStatus status)
        {
            strId = TCoStringAffair.TrimString(strId);
            if (strId.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // Forwards a one-element array once the id is non-empty after TrimString.
            return SchoolCheckState(new string[] { strId }, status);
        }

        /// <summary>
        /// 将题目置为无效
        /// </summary>
        /// <param name="ids">待置为无效的学校题目Id数组</param>
        /// <returns>题目置为成功true，失败false</returns>
        public bool SchoolFailure(string[] ids)
        {
            // Mirrors Failure against FailureSchoolQuestion, reporting a null array with
            // ArgumentException.
            if (ids == null)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            string[] arrIds = RegulateCodes(ids);
            if (arrIds.Length == 0) return true;
            string ids_json = Galnolor.CoCommon.TCoJsonHelper.JsonStringArrayToString(arrIds, true);

            bool bResult = false;
            try
            {
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                     , "FailureSchoolQuestion", ids_json);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }

            return bResult;
        }
        /// <summary>
        /// 将题目置为无效
        /// </summary>
        /// <param name="strId">待置为无效的学校题目Id</param>
        /// <returns>题目置为成功true，失败false</returns>
        public bool SchoolFailure(string strId)
        {
            strId = TCoStringAffair.TrimString(strId);
            if (strId.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // Forwards the single id as a one-element array.
            return SchoolFailure(new string[] { strId });
        }
        #endregion

        #region 其他服务
        /// <summary>
        /// 更新试题统计
        /// </summary>
        /// <param name="strType">统计类型</param>
        /// <param name="strQuestionId">题目id</param>
        /// <param name="nCount">统计数</param>
        /// <returns>更新统计成功true，失败false</returns>
        public bool UpdateStatistic(string strType, string strQuestionId, int nCount)
        {
            // The type and question id both go through TrimString and must be non-empty. nCount is
            // sent as given with no range check, so zero or negative counts reach the service. The
            // id is not passed through RegulateCodes.
            strQuestionId = TCoStringAffair.TrimString(strQuestionId);
            strType = TCoStringAffair.TrimString(strType);
            if (strQuestionId.Length == 0 ||
                strType.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            bool bResult = false;

            try
            {
                // Arguments go to UpdateQuestionStatistic in the order type, question id, count.
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                       , "UpdateQuestionStatistic", strType, strQuestionId, nCount);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }

            return bResult;
        }

        /// <summary>
        /// 根据章获取随机试题
        /// </summary>
        /// <param name="nSeed">获取试题个数</param>
        /// <param name="nPrevl">查询上下级知识点层级数</param>
        /// <param name="strChapterCode">章Code</param>
        /// <param name="strQuestionWhere">试题条件</param>
        /// <returns>返回试题</returns>
        public TBrQuestionInfo ReadQuestionInfoRadomByChapter(int nSeed
            , int nPrevl
            , string strChapterCode,string strQuestionWhere)
        {
            //章节Code
            strChapterCode = TCoStringAffair.TrimString(strChapterCode);
            // int.MinValue in either number is treated as unset. The method then returns null with
            // no call and without setting ExceptionInfo. For example, nSeed = int.MinValue and
            // nPrevl = 1 return null at once.
            if (nSeed == int.MinValue
                || nPrevl == int.MinValue)
                return null;
            if (strChapterCode.Length == 0)
                return null;
            // result starts empty, so a call that throws falls through to the empty check below
            // and returns null, with the exception kept in ExceptionInfo.
            string result = "";
           
            try
            {
                // strQuestionWhere is passed without TrimString or any check, so null or empty
                // conditions reach the service as given.
                result = (string)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                       , "ReadQuestionInfoRadomByChapter", nSeed,nPrevl,strChapterCode, strQuestionWhere);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            // An empty reply after TrimString gives null. Any other reply is imported as JSON into
            // a single question record.
            result = TCoStringAffair.TrimString(result);
            if (result.Length == 0) return null;
            TBrQuestionInfo qinfo = new TBrQuestionInfo();
            qinfo.ImportJsonString(result);
            return qinfo;
        }

        /// <summary>
        /// 获取随机试题
        /// </summary>
        /// <param name="nSeed">获取试题个数</param>
        /// <param name="nPrevl">知识点间隔层级数</param>
        /// <param name="strKnowLedgeCode">知识点Code</param>
        /// <param name="strQuestionWhere">试题条件</param>
        /// <returns>返回试题</returns>
        public TBrQuestionInfo ReadQuestionInfoRadomByKnowLedge(int nSeed
            , int nPrevl
            , string strKnowLedgeCode,string strQuestionWhere)
        {
            // Same steps as the chapter version, with a knowledge point code in place of the
            // chapter code and ReadQuestionInfoRadomByKnowLedge as the service method.
            strKnowLedgeCode = TCoStringAffair.TrimString(strKnowLedgeCode);
            if (nSeed == int.MinValue
                || nPrevl == int.MinValue)
                return null;
            if (strKnowLedgeCode.Length == 0)
                return null; 
            string result = "";
            
            try
            {
                result = (string)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                       , "ReadQuestionInfoRadomByKnowLedge", nSeed,nPrevl,strKnowLedgeCode, strQuestionWhere);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            result = TCoStringAffair.TrimString(result);
            // An empty reply, including the one left by a failed call, returns null. Otherwise one
            // record is built from the JSON text.
            if (result.Length == 0) return null;
            TBrQuestionInfo qinfo = new TBrQuestionInfo();
            qinfo.ImportJsonString(result);
            return qinfo;
        }

        

        /// <summary>
        /// 表单是否已经存在，存在返回true，不存在返回false
        /// </summary>
        /// <param name="FileType">类型</param>
        /// <param name="strFileName">表单名称</param>
        /// <returns></returns>
        public bool FileIsExists(WbQuestionFileType FileType, string strFileName)
        {
            strFileName = TCoStringAffair.TrimString(strFileName);
            // An Unknown file type or an empty name returns false without a call and without
            // setting ExceptionInfo, so it looks the same as a name that does not exist.
            if (FileType == WbQuestionFileType.Unknown ||
                strFileName.Length == 0) return false;
            bool bResult = false;
           
            try
            {
                // The file type is sent as its integer value, followed by the name after
                // TrimString.
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                       , "FileIsExists", (int)FileType, strFileName);
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            return bResult;
        }

        /// <summary>
        /// 推荐学校题目为系统题目
        /// </summary>
        /// <param name="arrQuesionCode">id集</param>
        /// <returns></returns>
        public bool RecommendSchoolQuestion(string[] arrQuesionCode)
        {
            // Unlike the other list methods, an empty array is an error here (ArgumentException
            // and false) rather than a success. The codes are also not passed through
            // RegulateCodes or TrimString.
            if (arrQuesionCode == null
                 || arrQuesionCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            bool bResult = false;
            ArrayList result = new ArrayList();
            // Each code is copied as given, null entries included, into an ArrayList that
            // JSON.JsonEncode turns into the single argument.
            for (int i = 0; i < arrQuesionCode.Length; i++)
            {
                result.Add(arrQuesionCode[i]);
            }
            try
            {
                // The service method name here is written in lower case. The encoded code list is
                // its only argument, and a reply that is not a bool is caught like any other
                // failure.
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass
                       , "recommendschoolquestion",Galnolor.CoCommon.JSON.JsonEncode(result));
            }
            catch (Exception expErr)
            {
                this.ExceptionInfo = expErr;
            }
            return bResult;
        }



        #endregion
    }
}
