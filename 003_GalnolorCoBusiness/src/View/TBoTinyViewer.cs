/*
 * Static helpers that produce HTML fragments with fixed inline styles: a category heading, table
 * opening and closing, header and data rows, and a one-cell text bar. Any fragment can also be
 * wrapped in an HtmlGenericControl. Caller text goes through TCoWebTranslate before insertion:
 * ToHtmlSingleText for headings, and ToHtmlMultiplyText for header titles and cells.
 * MakeTableOpening and MakeTableClosing must be used as a pair, because the opening emits a div
 * and a table that the closing ends together.
 */
#region Using directives

using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using Galnolor.CoCommon.ForWeb;

#endregion

namespace Galnolor.CoBusiness.View
{
    /// <summary>
    /// 轻量级表格辅助工具集。
    /// </summary>
    public class TBoTinyViewer
    {

        /// <summary>
        /// Builds a heading with a fixed marker floated to the left of the translated title.
        /// </summary>
        public static string    MakeCategory( string strTitle )
        {
            StringBuilder builder = new StringBuilder();

            builder.Append( "<h1 style='font-size:10pt;color:#003399;margin-top:18px;margin-bottom:8px'>" );
            builder.Append( "<div style='width:12px;float:left'>&#9830;</div><div>" );
            builder.Append( TCoWebTranslate.ToHtmlSingleText( strTitle ) );
            builder.Append( "</div></h1>" );

            return builder.ToString();
        }

        public static string    MakeTableOpening()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append( "<div style='padding-left:12px;padding-right:12px'>" );
            builder.Append( "<table cellspacing='1' cellpadding='3' style='width:100%;font-size:10pt;text-align:left'>" );

            return builder.ToString();
        }

        /// <summary>
        /// A null array throws when Length is read. TBoTinyTable calls this only with a non-empty
        /// array.
        /// </summary>
        public static string    MakeTableHeader( params string[] titles )
        {
            StringBuilder builder = new StringBuilder();

            builder.Append( "<tr bgcolor='#cbdbe8' style='color:#000066'>" );
            for ( int I = 0 ; I < titles.Length ; I++ )
            {
                builder.Append( "<th>" );
                builder.Append( TCoWebTranslate.ToHtmlMultiplyText( titles[ I ] ) );
                builder.Append( "</th>" );
            }
            builder.Append( "</tr>" );

            return builder.ToString();
        }

        /// <summary>
        /// Every row gets the same grey background and top alignment. Each string becomes one cell.
        /// </summary>
        public static string    MakeTableRow( params string[] contents )
        {
            StringBuilder builder = new StringBuilder();

            builder.Append( "<tr valign='top' bgcolor='#e0e0e0'>" );
            for ( int I = 0 ; I < contents.Length ; I++ )
            {
                builder.Append( "<td>" );
                builder.Append( TCoWebTranslate.ToHtmlMultiplyText( contents[ I ] ) );
                builder.Append( "</td>" );
            }
            builder.Append( "</tr>" );

            return builder.ToString();
        }

        public static string    MakeTableClosing()
        {
            // Closes the table and then the div opened by MakeTableOpening.
            return "</table></div>";
        }

        /// <summary>
        /// Wraps one text in a complete one-row, one-cell table.
        /// </summary>
        public static string    MakeTextBar( string strText )
        {
            StringBuilder builder = new StringBuilder();

            builder.Append( TBoTinyViewer.MakeTableOpening() );
            builder.Append( TBoTinyViewer.MakeTableRow( new string[] { strText } ) );
            builder.Append( TBoTinyViewer.MakeTableClosing() );

            return builder.ToString();
        }

        public static HtmlGenericControl    BuildHtmlControl( string strHtml )
        {
            // The parameterless HtmlGenericControl constructor gives a span element, whose inner
            // HTML is set to the fragment.
            return new HtmlGenericControl()
            {
                InnerHtml = strHtml
            };
        }

        public static HtmlGenericControl    BuildCategoryControl( string strTitle )
        {
            return BuildHtmlControl( MakeCategory( strTitle ) );
        }

        public static HtmlGenericControl    BuildTextBarControl( string strText )
        {
            return BuildHtmlControl( MakeTextBar( strText ) );
        }

    } // End of TBoTinyViewer.

} // End of namespace Galnolor.CoBusiness.View.
