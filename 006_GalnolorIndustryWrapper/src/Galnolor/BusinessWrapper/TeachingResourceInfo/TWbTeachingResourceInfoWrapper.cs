/*
 * Bundles a TBrTeachingResourceInfo with a TBrFileListSet and a
 * TBrTeachingResourceKnowledgeDecompositionSet so the three travel as one TBoDatum. The overridden
 * hooks persist them in three formats. Binary serialization stores each part under a fixed key.
 * XML writes them as three consecutive elements. JSON puts each non-null part under its own key in
 * a Hashtable. Each pair of read and write hooks must keep the same keys and order, or reading a
 * saved datum back fails or fills the wrong member.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Helper.File;
using Galnolor.EpsInterface.TeachingResourceInfo;
using Galnolor.EpsInterface.TeachingResourceKnowledgeDecomposition;

namespace Galnolor.BusinessWrapper.TeachingResourceInfo
{
    [Serializable]
    public class TWbTeachingResourceInfoWrapper:TBoDatum 
    {
        /// <summary>
        /// The default constructor sets all three members to fresh empty instances, but they can be
        /// null after the reference constructor, a setter or LoadFromJsonElement; only the JSON
        /// writer checks for null, and the other writers pass them on as they are.
        /// </summary>
        private TBrTeachingResourceInfo m_TeachingResourceInfo;
        private TBrFileListSet m_FileListSet;
        private TBrTeachingResourceKnowledgeDecompositionSet m_TeachingResourceKnowledgeDecompositionSet;

        #region 构造函数

        public TWbTeachingResourceInfoWrapper()
        {
            m_TeachingResourceInfo = new TBrTeachingResourceInfo();
            m_FileListSet = new TBrFileListSet();
            m_TeachingResourceKnowledgeDecompositionSet = new TBrTeachingResourceKnowledgeDecompositionSet();
        }

        /// <summary>
        /// Takes the same three object references from reference, so the new wrapper and reference
        /// share their parts and a change made through one shows in the other. A null reference
        /// leaves all three members null rather than empty, because the default constructor is not
        /// chained here.
        /// </summary>
        public TWbTeachingResourceInfoWrapper(TWbTeachingResourceInfoWrapper reference)
        {
            if (reference == null)
                return;
            m_TeachingResourceInfo=reference.TeachingResourceInfo ;
            m_FileListSet = reference.FileListSet;
            m_TeachingResourceKnowledgeDecompositionSet = reference.TeachingResourceKnowledgeDecompositionSet;
        }

        #endregion

        #region 属性


        public TBrTeachingResourceInfo TeachingResourceInfo
        {
            get { return m_TeachingResourceInfo; }
            set { m_TeachingResourceInfo = value; }
        }

        public TBrFileListSet FileListSet
        {
            get { return m_FileListSet; }
            set { m_FileListSet = value; }
        }
        public TBrTeachingResourceKnowledgeDecompositionSet TeachingResourceKnowledgeDecompositionSet
        {
            get { return m_TeachingResourceKnowledgeDecompositionSet; }
            set { m_TeachingResourceKnowledgeDecompositionSet = value; }
        }

        #endregion

        #region SencondaryData

        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Keys and types must match those written by Serialize; SerializationInfo.GetValue
            // throws when a key is missing.
            m_TeachingResourceInfo = (TBrTeachingResourceInfo)info.GetValue("TeachingResourceInfo", typeof(TBrTeachingResourceInfo));
            m_FileListSet = (TBrFileListSet)info.GetValue("FileListSet", typeof(TBrFileListSet));
            m_TeachingResourceKnowledgeDecompositionSet = (TBrTeachingResourceKnowledgeDecompositionSet)info.GetValue("TeachingResourceKnowledgeDecompositionSet", typeof(TBrTeachingResourceKnowledgeDecompositionSet));
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("TeachingResourceInfo", m_TeachingResourceInfo, typeof(TBrTeachingResourceInfo));
            info.AddValue("FileListSet", m_FileListSet, typeof(TBrFileListSet));
            info.AddValue("TeachingResourceKnowledgeDecompositionSet", m_TeachingResourceKnowledgeDecompositionSet, typeof(TBrTeachingResourceKnowledgeDecompositionSet));
        }

        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;
            // Each XmlSerializer.Deserialize call consumes one element from the shared reader, so
            // the three reads must follow the order XmlSerialize wrote: info, then file list, then
            // decomposition set.
            serializer = new XmlSerializer(typeof(TBrTeachingResourceInfo));
            m_TeachingResourceInfo= (TBrTeachingResourceInfo)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(TBrFileListSet));
            m_FileListSet = (TBrFileListSet)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(TBrTeachingResourceKnowledgeDecompositionSet));
            m_TeachingResourceKnowledgeDecompositionSet = (TBrTeachingResourceKnowledgeDecompositionSet)serializer.Deserialize(reader);
        }

        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(TBrTeachingResourceInfo));
            // Writes three sibling elements into the caller's writer with no wrapping element of
            // its own, which is the sequence XmlDeserialize expects.
            serializer.Serialize(writer, m_TeachingResourceInfo );
            serializer = new XmlSerializer(typeof(TBrFileListSet));
            serializer.Serialize(writer, m_FileListSet);
            serializer = new XmlSerializer(typeof(TBrTeachingResourceKnowledgeDecompositionSet));
            serializer.Serialize(writer, m_TeachingResourceKnowledgeDecompositionSet);
        }



        #endregion

        /// <summary>
        /// Goes through the reference constructor, so the clone holds the same three part instances
        /// as this wrapper, not copies of them.
        /// </summary>
        public override object Clone()
        {
            return new TWbTeachingResourceInfoWrapper(this);
        }

        #region DatumJson

        protected override void SaveToJsonElement(Hashtable element)
        {
            // A null part is left out of the element rather than written as null, and
            // LoadFromJsonElement then reads the missing key back as null.
            if (m_TeachingResourceInfo != null)
                element.Add("TeachingResourceInfo", m_TeachingResourceInfo.ExportJsonElement());
            if (m_FileListSet != null)
                element.Add("FileListSet", m_FileListSet.ExportJsonElement());
            if(m_TeachingResourceKnowledgeDecompositionSet != null)
                element.Add("TeachingResourceKnowledgeDecompositionSet", m_TeachingResourceKnowledgeDecompositionSet.ExportJsonElement());
        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Each member is set to null before its key is checked, so a key missing from element
            // clears the member instead of keeping the value from before the load; for example, a
            // Hashtable holding only FileListSet leaves TeachingResourceInfo and the decomposition
            // set null.
            m_TeachingResourceInfo=null;
            if (element.ContainsKey("TeachingResourceInfo"))
            {
                // The member is assigned only after ImportJsonElement returns, so if the import
                // throws, the member stays null rather than half filled.
                TBrTeachingResourceInfo tr = new TBrTeachingResourceInfo();
                tr.ImportJsonElement(element["TeachingResourceInfo"]);
                m_TeachingResourceInfo = tr;
            }
            m_FileListSet = null;
            if (element.ContainsKey("FileListSet"))
            {
                TBrFileListSet trInfo = new TBrFileListSet();
                trInfo.ImportJsonElement(element["FileListSet"]);
                m_FileListSet = trInfo;
            }
            m_TeachingResourceKnowledgeDecompositionSet = null;
            if (element.ContainsKey("TeachingResourceKnowledgeDecompositionSet"))
            {
                TBrTeachingResourceKnowledgeDecompositionSet set = new TBrTeachingResourceKnowledgeDecompositionSet();
                set.ImportJsonElement(element["TeachingResourceKnowledgeDecompositionSet"]);
                m_TeachingResourceKnowledgeDecompositionSet = set;
            }
        }
        #endregion
    }

}
