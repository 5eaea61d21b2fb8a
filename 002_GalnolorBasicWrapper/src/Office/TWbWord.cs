/*
 * Drives Microsoft Word through COM interop to build a document, fill and format its tables, and
 * save it as .doc and optionally also as .mht. CreateNewDocument must run first: it ends
 * windowless WINWORD processes, starts a hidden Word instance and adds a document, storing both in
 * fields that the table and save methods then use. Table methods address a table either by object
 * or by its 1-based index in the document content, and rows and columns are 1-based too. Failures
 * are reported by returning false and storing the error in the Exception property, except that
 * TableSetParagraph and TableSetFont have no try block and let COM errors throw. Both save methods
 * close the document and quit Word as their last step, or kill the processes on failure, so the
 * instance cannot be edited further after either call.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.Office
{
    public class TWbWord
    {
        /// <summary>
        /// Word instance created hidden and with alerts off by CreateNewDocument; the save methods
        /// call Quit on it.
        /// </summary>
        private Word._Application wordApp = null;
        private Word._Document wordDoc = null;
        private Exception m_Exception = null;
        
        /// <summary>
        /// Missing.Value stands in for omitted optional COM parameters so Word applies their
        /// defaults; Rows.Add receives it as BeforeRow, which appends the row at the end of the
        /// table.
        /// </summary>
        private object m_Miss = System.Reflection.Missing.Value;

        public Word._Application Application
        {
            get
            {
                return wordApp;
            }
            set
            {
                wordApp = value;
            }
        }
        public Word._Document Document
        {
            get
            {
                return wordDoc;
            }
            set
            {
                wordDoc = value;
            }
        }
        /// <summary>
        /// Holds the most recent failure; no method clears it on success, so it is only meaningful
        /// right after a call has returned false.
        /// </summary>
        public Exception Exception
        {
            get
            {
                return m_Exception;
            }
        }
        public bool CreateNewDocument(string filePath)
        {
            filePath = TCoStringAffair.TrimString(filePath);
            if (filePath.Length == 0)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }

            // Every Word process with no main window title is killed before a new one starts,
            // including hidden instances left by earlier runs and any other windowless Word
            // process on the machine.
            this.killWinWordProcess();
            this.wordApp = new Word.ApplicationClass();
            this.wordApp.DisplayAlerts = Word.WdAlertLevel.wdAlertsNone;
            this.wordApp.Visible = false;

            object miss = System.Reflection.Missing.Value;
            object path = filePath;
            try
            {
                // The path is passed as the first argument of Documents.Add, which Word takes as
                // the template for the new document, not as the place to save it.
                this.wordDoc = this.wordApp.Documents.Add(ref path, ref miss, ref miss, ref miss);
                return true;
            }
            catch (Exception e)
            {
                // On failure the windowless Word processes are killed again, which also ends the
                // instance just started.
                m_Exception = e;
                this.killWinWordProcess();
                return false;
            }
        }

        public bool SaveDocument(string filePath)
        {
            filePath = TCoStringAffair.TrimString(filePath);
            if (filePath.Length == 0)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }
            if (this.wordApp == null || this.wordDoc == null)
            {
                m_Exception = new Exception("Not to initialize the object");
                return false;
            }

            object path = filePath;
            object format = Word.WdSaveFormat.wdFormatDocument;
            object miss = System.Reflection.Missing.Value;
            try
            {
                // Saves in Word's binary .doc format whatever extension filePath carries.
                this.wordDoc.SaveAs(ref path, ref format, ref miss, ref miss, ref miss,
                    ref miss, ref miss, ref miss, ref miss, ref miss, ref miss,
                    ref miss, ref miss, ref miss, ref miss, ref miss);
            }
            catch (Exception e)
            {
                m_Exception = e;
                this.killWinWordProcess();
                return false;
            }

            // wdSaveChanges is passed to Close and Quit; since SaveAs has just run, nothing new is
            // left to save.
            object saveOption = Word.WdSaveOptions.wdSaveChanges;
            object originalFormat = Word.WdOriginalFormat.wdOriginalDocumentFormat;
            object routeDocument = false;
            try
            {
                this.wordDoc.Close(ref saveOption, ref originalFormat, ref routeDocument);
                this.wordApp.Quit(ref saveOption, ref originalFormat, ref routeDocument);
            }
            catch (Exception e)
            {
                // A failure while closing or quitting is recorded and the processes are killed,
                // but the method still returns true because the file was already written.
                m_Exception = e;
                this.killWinWordProcess();
            }
            return true;
        }

        /// <summary>
        /// Save to Doc And Mht
        /// </summary>
        /// <param name="filePath">path</param>
        /// <param name="fileName">fileName</param>
        /// <returns></returns>
        public bool SaveDocumentToDocMht(string filePath, string fileName)
        {
            filePath = TCoStringAffair.TrimString(filePath);
            fileName = TCoStringAffair.TrimString(fileName);
            if (filePath.Length == 0 || fileName.Length == 0)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }

            if (this.wordApp == null || this.wordDoc == null)
            {
                m_Exception = new Exception("Not to initialize the object");
                return false;
            }

            object miss = System.Reflection.Missing.Value;
            // Ensures a trailing backslash so the name is joined as a child: filePath "reports"
            // and fileName "q1" give reports\q1.doc and reports\q1.mht.
            if (filePath.Substring(filePath.Length - 1) != "\\")
            {
                filePath = filePath + "\\";
            }

            object format, path;
            try
            {
                format = Word.WdSaveFormat.wdFormatDocument;
                path = filePath + fileName + ".doc";
                this.wordDoc.SaveAs(ref path, ref format, ref miss, ref miss, ref miss,
                    ref miss, ref miss, ref miss, ref miss, ref miss, ref miss,
                    ref miss, ref miss, ref miss, ref miss, ref miss);

                // The second SaveAs switches the open document to web archive format; if it
                // throws, the .doc file from the first call stays on disk and false is returned.
                format = Word.WdSaveFormat.wdFormatWebArchive;
                path = filePath + fileName + ".mht";
                this.wordDoc.SaveAs(ref path, ref format, ref miss, ref miss, ref miss,
                    ref miss, ref miss, ref miss, ref miss, ref miss, ref miss,
                    ref miss, ref miss, ref miss, ref miss, ref miss);
            }
            catch (Exception e)
            {
                m_Exception = e;
                this.killWinWordProcess();
                return false;
            }

            object saveOption = Word.WdSaveOptions.wdSaveChanges;
            object originalFormat = Word.WdOriginalFormat.wdOriginalDocumentFormat;
            object routeDocument = false;
            try
            {
                this.wordDoc.Close(ref saveOption, ref originalFormat, ref routeDocument);
                this.wordApp.Quit(ref saveOption, ref originalFormat, ref routeDocument);
            }
            catch (Exception e)
            {
                m_Exception = e;
                this.killWinWordProcess();
            }
            return true;
        }

        #region Word Table Function


        public bool TableMergeCell(Word.Table table, int row1, int column1, int row2, int column2)
        {
            if (table == null || row1 <= 0 || column1 <= 0 || row2 <= 0 || column2 <= 0)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }

            try
            {
                // Merges the rectangle spanned by the two cells; a range Word cannot merge throws
                // and is reported as false.
                table.Cell(row1, column1).Merge(table.Cell(row2, column2));
                return true;
            }
            catch (Exception e)
            {
                m_Exception = e;
                return false;
            }
        }

        public bool TableSetParagraph(Word.Table table, int Align, int Vertical)
        {
            // Align and Vertical must lie in -1..1: -1 means left or top, 0 means centre, and 1
            // means right or bottom, applied to the whole table range.
            if (table == null || Align < -1 || Align > 1 || Vertical < -1 || Vertical > 1)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }

            switch (Align)
            {
                case -1:
                    table.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    break;
                case 0:
                    table.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    break;
                case 1:
                    table.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                    break;
            }

            switch (Vertical)
            {
                case -1:
                    table.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
                    break;
                case 0:
                    table.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    break;
                case 1:
                    table.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalBottom;
                    break;
            }

            return true;
        }

        public bool TableSetFont(Word.Table table, string fontName, double size)
        {
            if (table == null)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }
            // A zero size and an empty font name each leave that property unchanged, so either can
            // be set alone; for example ("", 10.5) changes only the size, to 10.5 points.
            if (size != 0)
            {
                table.Range.Font.Size = Convert.ToSingle(size);
            }
            if (fontName != "")
            {
                table.Range.Font.Name = fontName;
            }
            return true;
        }

        public bool TableUseBorder(int n, bool use)
        {
            // n is the 1-based index into the document's Tables collection; an index past the
            // count, or a document never created, throws inside the try block and returns false.
            if (n <= 0)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }
            try
            {
                if (use)
                {
                    // The values 1 and 0 are written straight into Borders.Enable.
                    wordDoc.Content.Tables[n].Borders.Enable = 1;
                }
                else
                {
                    wordDoc.Content.Tables[n].Borders.Enable = 0;
                }
                return true;
            }
            catch (Exception e)
            {
                m_Exception = e;
                return false;
            }
        }

        public bool TableAddRow(int n)
        {
            if (n <= 0)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }
            try
            {
                this.wordDoc.Content.Tables[n].Rows.Add(ref m_Miss);
                return true;
            }
            catch (Exception e)
            {
                m_Exception = e;
                return false;
            }
        }

        public bool TableAddRow(Word.Table table)
        {
            if (table == null)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }
            try
            {
                table.Rows.Add(ref m_Miss);
                return true;
            }
            catch (Exception e)
            {
                m_Exception = e;
                return false;
            }
        }

        public bool TableAddRow(int n, int rows)
        {
            if (n <= 0 || rows <= 0)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }
            try
            {
                // The table is fetched once and rows are appended one at a time; if Word fails
                // part-way, the rows already added remain and false is returned.
                Word.Table table = this.wordDoc.Content.Tables[n];
                for (int r = 0; r < rows; r++)
                {
                    table.Rows.Add(ref m_Miss);
                }
                return true;
            }
            catch (Exception e)
            {
                m_Exception = e;
                return false;
            }
        }

        public bool TableInsertCell(Word.Table table, int row, int column, string value)
        {
            if (table == null || row <= 0 || column <= 0)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }

            try
            {
                // Setting Range.Text replaces the cell's whole content with value.
                table.Cell(row, column).Range.Text = value;
                return true;
            }
            catch (Exception e)
            {
                m_Exception = e;
                return false;
            }
        }

        public bool TableInsertCell(int n, int row, int column, string value)
        {
            if (n <= 0 || row <= 0 || column <= 0)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }

            try
            {
                this.wordDoc.Content.Tables[n].Cell(row, column).Range.Text =
                    value;
                return true;
            }
            catch (Exception e)
            {
                m_Exception = e;
                return false;
            }
        }

        public bool TableInsertCell(int n, int row, int columns, string[] values)
        {
            // values must hold at least columns entries and any extras are ignored; for example,
            // columns 3 with four values writes the first three into cells 1 to 3 of the row.
            if (n <= 0 || row <= 0 || columns <= 0 || values == null ||
                values.Length < columns)
            {
                m_Exception = new Exception("parameter error.");
                return false;
            }

            try
            {
                Word.Table table = this.wordDoc.Content.Tables[n];
                for (int c = 0; c < columns; c++)
                {
                    // c counts from 0 for the array while Word cells count from 1, hence c + 1.
                    table.Cell(row, c + 1).Range.Text = values[c];
                }
                return true;
            }
            catch (Exception e)
            {
                m_Exception = e;
                return false;
            }
        }

        #endregion

        public void killWinWordProcess()
        {
            // Finds every process named WINWORD, the Word executable, and kills those whose main
            // window title is empty, meaning they have no visible window; a failed kill stops the
            // loop and is stored in Exception.
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("WINWORD");
            try
            {
                foreach (System.Diagnostics.Process process in processes)
                {
                    if (process.MainWindowTitle == "")
                    {
                        process.Kill();
                    }
                }
            }
            catch (Exception e)
            {
                m_Exception = e;
            }
        }
    }
}
