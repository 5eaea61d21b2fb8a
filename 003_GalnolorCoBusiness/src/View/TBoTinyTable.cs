/*
 * Builds a small HTML table: optional column widths, an optional header row, and data rows in the
 * order they are appended. Each header and row is turned into HTML by TBoTinyViewer as soon as it
 * is set. ToHtml joins the opening, col tags, header, rows and closing. It does not reset
 * anything, so later calls still include earlier rows.
 */
#region Using directives

using System.Web;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using Galnolor.CoCommon.ForWeb;

#endregion

namespace Galnolor.CoBusiness.View
{
    /// <summary>
    /// 小型表格。
    /// </summary>
    public class    TBoTinyTable
    {

        /// <summary>
        /// Null until SetWidth is called. The array is stored as given, without a copy.
        /// </summary>
        private string[]        m_ColWidths;
        private string          m_strRowHeader;
        private StringBuilder   m_RowBuilder;


        public  TBoTinyTable()
        {
            m_strRowHeader = null;
            m_RowBuilder = new StringBuilder();
        }

        public  void    SetWidth( params string[] widths )
        {
            m_ColWidths = widths;
        }

        /// <summary>
        /// Replaces any earlier header. A null or empty call removes it.
        /// </summary>
        public  void    SetHeader( params string[]  titles )
        {
            if ( titles == null || titles.Length == 0 )
                m_strRowHeader = null;
            else
                m_strRowHeader = TBoTinyViewer.MakeTableHeader( titles );
        }

        public  void    AppendRow( params string[]  contents )
        {
            // A call with no cells adds no row.
            if ( contents == null || contents.Length == 0 )
                return;
            m_RowBuilder.Append( TBoTinyViewer.MakeTableRow( contents ) );
        }

        public  string  ToHtml()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append( TBoTinyViewer.MakeTableOpening() );

            if ( m_ColWidths != null )
            {
                for ( int I = 0 ; I < m_ColWidths.Length ; I++ )
                {
                    // A null or empty width gives a bare col tag. Other width text is written into
                    // the attribute as given, without the translation that cell text gets.
                    if ( m_ColWidths[ I ] == null || m_ColWidths[ I ].Length == 0 )
                        builder.Append( "<col/>" );
                    else
                    {
                        builder.Append( "<col width='" );
                        builder.Append( m_ColWidths[ I ] );
                        builder.Append( "'/>" );
                    }
                }
            }

            // The header is always placed after the col tags and before all rows, even when
            // SetHeader was called after AppendRow.
            if ( m_strRowHeader != null )
                builder.Append( m_strRowHeader );

            builder.Append( m_RowBuilder.ToString() );

            builder.Append( TBoTinyViewer.MakeTableClosing() );

            return builder.ToString();
        }

        public  HtmlGenericControl  ToHtmlControl()
        {
            return TBoTinyViewer.BuildHtmlControl( ToHtml() );
        }

    } // End of TBoTinyTable.

} // End of namespace Galnolor.CoBusiness.View.
