/*
 * Holds one classroom record as a mutable set of string codes, times and ids, plus a record-type
 * number and a map from string keys to integers, and converts it to and from JSON with
 * Newtonsoft.Json. The constructor sets every string to empty and creates the map, so a fresh
 * object serializes with empty values rather than nulls. Export serializes the public properties
 * of this instance. Import builds a separate object from text and leaves the instance it is called
 * on unchanged.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.EpsServer
{
    /// <summary>
    /// 表对应的实体类
    /// </summary>
    public class ClassObject
    {
        /// <summary>
        /// Backing fields for the public properties below; each accessor reads or writes its field
        /// directly with no checks, so null or any text can be stored.
        /// </summary>
        private string _recordCode;
        private string _classId;
        private string _classTopic;
        private string _courseId;
        private string _startTime;
        private string _endTime;
        private string _grourId;
        private string _chapterCode;
        /// <summary>
        /// Created empty in the constructor; the Camera setter accepts any dictionary, including
        /// null, which replaces the one created there.
        /// </summary>
        private Dictionary<string, int> _cameraList;
        private string _knowledgeCode;
        private string _resourceCode;
        private string _subjectCode;
        private string _courseCode;
        private string _tmCode;
        private string _gradeCode;
        private string _classCode;
        private string _termCode;
        private string _fieldCode;
        private string _apptermcodestrs;
        /// <summary>
        /// Not assigned in the constructor, so a new object starts at 0, the first value listed in
        /// the RecordType summary.
        /// </summary>
        private int _recordType;

        public ClassObject()
        {
            // Goes through the Camera setter so the dictionary exists before any caller adds
            // entries; without it Camera would be null and the first Add would throw a
            // NullReferenceException.
            Camera = new Dictionary<string, int>();

            // Empty strings mean an object exported before being filled yields "" for each text
            // property, and callers can read any property without a null check until someone
            // assigns null.
            _recordCode = string.Empty;
            _classId = string.Empty;
            _classTopic = string.Empty;
            _courseId = string.Empty;
            _startTime = string.Empty;
            _endTime = string.Empty;
            _grourId = string.Empty;
            _chapterCode = string.Empty;
            _knowledgeCode = string.Empty;
            _resourceCode = string.Empty;
            _subjectCode = string.Empty;
            _courseCode = string.Empty;
            _tmCode = string.Empty;
            _gradeCode = string.Empty;
            _classCode = string.Empty;
            _termCode = string.Empty;
            _fieldCode = string.Empty;
            _apptermcodestrs = string.Empty;
        }

        /// <summary>
        /// RecordCode
        /// </summary>		
        public string RecordCode
        {
            set { _recordCode = value; }
            get { return _recordCode; }
        }
        /// <summary>
        /// ClassId
        /// </summary>		
        public string ClassId
        {
            set { _classId = value; }
            get { return _classId; }
        }
        /// <summary>
        /// ClassTopic
        /// </summary>		
        public string ClassTopic
        {
            set { _classTopic = value; }
            get { return _classTopic; }
        }
        /// <summary>
        /// CourseId
        /// </summary>		
        public string CourseId
        {
            set { _courseId = value; }
            get { return _courseId; }
        }
        /// <summary>
        /// StartTime
        /// </summary>		
        public string StartTime
        {
            // Times are kept as plain strings; nothing here parses them, checks their format or
            // checks that EndTime comes after StartTime.
            set { _startTime = value; }
            get { return _startTime; }
        }
        /// <summary>
        /// EndTime
        /// </summary>		
        public string EndTime
        {
            set { _endTime = value; }
            get { return _endTime; }
        }
        /// <summary>
        /// GrourId
        /// </summary>		
        public string GrourId
        {
            set { _grourId = value; }
            get { return _grourId; }
        }

        /// <summary>
        /// Camera
        /// </summary>		
        public Dictionary<string, int> Camera
        {
            set { _cameraList = value; }
            get { return _cameraList; }
        }

        /// <summary>
        /// ChapterCode
        /// </summary>
        public string ChapterCode
        {
            get { return _chapterCode; }
            set { _chapterCode = value; }
        }

        /// <summary>
        /// KnowledgeCode
        /// </summary>
        public string KnowledgeCode
        {
            get { return _knowledgeCode; }
            set { _knowledgeCode = value; }
        }

        /// <summary>
        /// 课堂类型(0:普通,1:名师)
        /// </summary>
        public int RecordType
        {
            get { return _recordType; }
            set { _recordType = value; }
        }

        /// <summary>
        /// 资源编码
        /// </summary>
        public string ResourceCode
        {
            get { return _resourceCode; }
            set { _resourceCode = value; }
        }
        /// <summary>
        /// 学科编码
        /// </summary>
        public string SubjectCode 
        {
            get { return _subjectCode; }
            set { _subjectCode = value; }
        }
        /// <summary>
        /// 课程编码
        /// </summary>
        public string CourseCode
        {
            get { return _courseCode; }
            set { _courseCode = value; }
        }
        /// <summary>
        /// 教材版本编码
        /// </summary>
        public string TMCode
        {
            get { return _tmCode; }
            set { _tmCode = value; }
        }
        /// <summary>
        /// 年级编码
        /// </summary>
        public string GradeCode
        {
            get { return _gradeCode; }
            set { _gradeCode = value; }
        }
        /// <summary>
        /// 班级编码
        /// </summary>
        public string ClassCode
        {
            get { return _classCode; }
            set { _classCode = value; }
        }
        /// <summary>
        /// 学期编码
        /// </summary>
        public string TermCode
        {
            get { return _termCode; }
            set { _termCode = value; }
        }
        /// <summary>
        /// 学段编码
        /// </summary>
        public string FieldCode
        {
            get { return _fieldCode; }
            set { _fieldCode = value; }
        }
        /// <summary>
        /// Apptermcodestrs
        /// </summary>
        public string Apptermcodestrs
        {
            get { return _apptermcodestrs; }
            set { _apptermcodestrs = value; }
        }

        /// <summary>
        /// 把对象转换成Json字符串
        /// </summary>
        /// <returns>成功返回Json字符串，失败抛出异常</returns>
        public string ExportJsonString()
        {
            // Serialization goes through the public properties, so the output carries each of
            // them, with RecordType as a number and Camera as a JSON object of key and integer
            // pairs.
            string retString = null;
            try
            {
                retString = JsonConvert.SerializeObject(this);
            }
            catch (Exception ex)
            {
                // A serializer failure reaches the caller as an exception, so the method does not
                // signal failure by returning null.
                throw ex;
            }
            return retString;
        }

        /// <summary>
        /// 把Json字符串转换为对象
        /// </summary>
        /// <param name="strJson">Json字符串</param>
        /// <returns>成功返回对象，失败抛出异常</returns>
        public ClassObject ImportJsonString(string strJson)
        {
            // This method neither reads nor changes the instance it is called on; the result is a
            // new object, so callers must use the return value.
            ClassObject currentObject = null;

            try
            {
                // Newtonsoft creates the object through the parameterless constructor and then
                // sets the properties found in the JSON, so properties missing from the text keep
                // their empty-string or empty-map defaults.
                currentObject = JsonConvert.DeserializeObject<ClassObject>(strJson);
            }
            catch (Exception ex)
            {
                // Parse and conversion errors go to the caller instead of producing a partly
                // filled object.
                throw ex;
            }
            return currentObject;
        }
    }
}
