/*
 * Wraps a content-type value on ComplexSpecifier and keeps only the charset parameter when
 * parsing. MediaType and Charset map to the primary part and that parameter.
 */
namespace Galnolor.Kernel.Net
{
    public class ContentTypeSpecifier : ComplexSpecifier
    {
        private const string CHARSET = "charset";

        public ContentTypeSpecifier(string content) : base(content, new string[] { CHARSET }) { }

        /// <summary>
        /// Null content leaves MediaType null, so ToString returns null until something is set.
        /// </summary>
        public ContentTypeSpecifier() : base(null, null) { }

        public string MediaType
        {
            get { return Primary; }
            set { Primary = value; }
        }

        public string Charset
        {
            get { return this[CHARSET]; }
            set { this[CHARSET] = value; }
        }

        public static ContentTypeSpecifier Parse(string content)
        {
            return new ContentTypeSpecifier(content);
        }
    }
}
