/*
 * Bundles a resource-school record with its file list set into one datum that can be copied and
 * round-tripped through SerializationInfo, XML and a Hashtable-based JSON element. Every format
 * handles the record first and the file list second, under the names ResourceSchool and
 * FileListSet, and each reader depends on its writer keeping that order and those names. Clone
 * goes through the copy constructor, so a copy holds cloned members rather than references to the
 * originals.
 */
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;


using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.Helper.File;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.ResourceSchool;

namespace Galnolor.IndustryWrapper.ResourceSchool
{
    public class TWbResourceSchoolWrapper : TBoDatum
    {
        /// <summary>
        /// May be null after the copy constructor, a setter or a JSON load without the
        /// ResourceSchool key, so code reading it must allow for null.
        /// </summary>
        private TBrResourceSchool m_ResourceSchool;
        private TBrFileListSet m_FileListSet;

        /// <summary>
        /// Starts both members as empty objects, so a freshly built wrapper has no null parts until
        /// a setter or loader replaces them.
        /// </summary>
        public TWbResourceSchoolWrapper()
            : base()
        {
            m_ResourceSchool = new TBrResourceSchool();
            m_FileListSet = new TBrFileListSet();
        }

        /// <summary>
        /// A null reference leaves both members null, unlike the default constructor. Otherwise the
        /// members are cloned, so Clone returns a wrapper over its own objects.
        /// </summary>
        public TWbResourceSchoolWrapper(TWbResourceSchoolWrapper reference)
            : base()
        {
            if (reference == null)
            {
                return;
            }
            m_ResourceSchool = reference.ResourceSchool == null ? null : (TBrResourceSchool)reference.ResourceSchool.Clone();
            m_FileListSet = reference.FileListSet == null ? null : (TBrFileListSet)reference.FileListSet.Clone();
        }

        public TBrResourceSchool ResourceSchool
        {
            get
            {
                return m_ResourceSchool;
            }
            set
            {
                m_ResourceSchool = value;
            }
        }

        public TBrFileListSet FileListSet
        {
            get
            {
                return m_FileListSet;
            }
            set
            {
                m_FileListSet = value;
            }
        }
        /// <summary>
        /// The names and types must match those written by Serialize; SerializationInfo.GetValue
        /// throws when a name is absent from info.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_ResourceSchool = (TBrResourceSchool)info.GetValue("ResourceSchool", typeof(TBrResourceSchool));
            m_FileListSet = (TBrFileListSet)info.GetValue("FileListSet", typeof(TBrFileListSet));
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ResourceSchool", m_ResourceSchool, typeof(TBrResourceSchool));
            info.AddValue("FileListSet", m_FileListSet, typeof(TBrFileListSet));
        }

        /// <summary>
        /// Reads two consecutive elements from the same reader, record first and file list second;
        /// swapping these steps, or the ones in XmlSerialize, makes the first Deserialize meet the
        /// wrong element.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(TBrResourceSchool));
            m_ResourceSchool = (TBrResourceSchool)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(TBrFileListSet));
            m_FileListSet = (TBrFileListSet)serializer.Deserialize(reader);
        }

        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(TBrResourceSchool));
            serializer.Serialize(writer, m_ResourceSchool);
            serializer = new XmlSerializer(typeof(TBrFileListSet));
            serializer.Serialize(writer, m_FileListSet);
        }

        public override object Clone()
        {
            return new TWbResourceSchoolWrapper(this);
        }

        /// <summary>
        /// Null members are left out instead of being stored as null, and LoadFromJsonElement turns
        /// a missing key back into a null member.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            if (m_ResourceSchool != null)
                element.Add("ResourceSchool", m_ResourceSchool.ExportJsonElement());
            if (m_FileListSet != null)
                element.Add("FileListSet", m_FileListSet.ExportJsonElement());
        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Cleared before the key check so that a key absent from element wipes any earlier
            // value instead of leaving stale data.
            m_ResourceSchool = null;
            if (element.ContainsKey("ResourceSchool"))
            {
                TBrResourceSchool resourceSchool;
                // A new instance is filled and only then assigned, so if ImportJsonElement throws,
                // the member stays null rather than half-imported.
                resourceSchool = new TBrResourceSchool();
                resourceSchool.ImportJsonElement(element["ResourceSchool"]);
                m_ResourceSchool = resourceSchool;
            }
            m_FileListSet = null;
            if (element.ContainsKey("FileListSet"))
            {
                TBrFileListSet filelistSet;
                filelistSet = new TBrFileListSet();
                filelistSet.ImportJsonElement(element["FileListSet"]);
                m_FileListSet = filelistSet;
            }
        }
    }
}
