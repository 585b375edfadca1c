/*
 * Reads a delimited text file line by line. OpenFile must come first, then GetHeader splits the
 * first line into column names. GetNextRow then reads one row per call until it returns EOF. Each
 * of these calls resets LastGetRowResult to EOF before it works, so EOF doubles as the idle or
 * failed state.
 */
using System;
using System.IO;

namespace Base.Data.FileParser {
    /// <summary>
    /// Only three distinct values exist; every other name is an alias equal to OK, EOF or FAILED
    /// and compares equal to it.
    /// </summary>
    public enum TXTImportFileParserGetRowResult {
        OK = 0,
        EOF = 1,
        FAILED = 2,
        END = EOF,
        INVALID_LENGTH = FAILED,
        NO_CORRUPTED_ROWS = OK,
        END_OF_FILE = EOF,
        CORRUPTED_ROW = FAILED,
        ROW_OK = OK,
        PARSER_IS_EOF = EOF,
        ROW_BAD = FAILED
    }

    public class TXTImportFileParser
    {
        protected StreamReader m_StreamReader;
        protected bool m_File_Is_Open;
        protected bool m_Has_Read_Header;
        /// <summary>
        /// Column names from the first line; their count is the width every row is checked against.
        /// </summary>
        protected string[] m_Header_Array;
        /// <summary>
        /// Cells of the last row read, kept even when that row was marked FAILED.
        /// </summary>
        protected string[] m_Row_Array;
        protected char m_Divider;
        protected TXTImportFileParserGetRowResult m_LastGetRowResult;

        /// <summary>
        /// Raised only when OpenFile throws while opening; a file that does not exist returns false
        /// without an event.
        /// </summary>
        public event Settings.ErrorEvent OnError;

        public TXTImportFileParser() 
        {
            this.m_File_Is_Open = false;
            this.m_Has_Read_Header = false;
            this.m_Header_Array = null;
            this.m_Row_Array = null;
            this.m_Divider = ';';
            this.m_LastGetRowResult = TXTImportFileParserGetRowResult.EOF;
        }

        public char Divider {
            get { return m_Divider; }
            set { m_Divider = value; }
        }


        public TXTImportFileParserGetRowResult LastGetRowResult { get { return m_LastGetRowResult; } }

        /// <summary>
        /// Stays 0 until GetHeader has run.
        /// </summary>
        public int NumColumns {
            get
            {
                if (m_Header_Array != null)
                    return m_Header_Array.Length;
                else
                    return 0;
            }
        }

        public String [] Header {
            get 
            {
                if (m_Header_Array != null)
                    return m_Header_Array;
                else
                    return null; 
            }
        }

        /// <summary>
        /// An index at or past the header length returns an empty string instead of throwing.
        /// </summary>
        public String GetHeaderItem(int index) {
            if(m_Header_Array!=null && m_Header_Array.Length>index)
                return m_Header_Array[index];
            else
                return "";
        }

        /// <summary>
        /// Reads from the most recent row, so after EOF it still returns cells of the previous row.
        /// </summary>
        public String GetRowItem(int index) {
            if(m_Row_Array!=null && m_Row_Array.Length>index)
                return m_Row_Array[index];
            else
                return "";
        }

        /// <summary>
        /// Open the specified file.
        /// </summary>
        /// <param name="filename">The file to open</param>
        /// <returns>returns true if opening the file succeds</returns>
        public bool OpenFile(String filename)
        {
            m_LastGetRowResult = TXTImportFileParserGetRowResult.EOF;

            try {
                if(File.Exists(filename)) {
                    // FileShare.Read lets other readers open the file at the same time, but not
                    // writers.
                    System.IO.FileStream fs = System.IO.File.Open(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                    // The file is decoded as ISO-8859-1 (8-bit text), unless a byte order mark
                    // names another encoding; other encodings may show non-ASCII characters wrongly.
                    m_StreamReader = new StreamReader(fs, System.Text.Encoding.GetEncoding("ISO-8859-1"));
                
                    this.m_File_Is_Open = true;
                    return true;
                }
            }
            catch(Exception e) {
                if(OnError!=null)
                    OnError(e);
            }
            return false;
        }

        public void CloseFile() {
            // Closing is skipped when no file is open, so calling this twice is harmless.
            if(this.m_File_Is_Open) {
                this.m_StreamReader.Close();
            }
            this.m_File_Is_Open = false;
            m_LastGetRowResult = TXTImportFileParserGetRowResult.EOF;
        }

        public bool GetHeader() {
            m_LastGetRowResult = TXTImportFileParserGetRowResult.EOF;
            if(this.m_File_Is_Open) {
                // Rewinding lets the header be reread at any time; the reader's buffer is
                // discarded along with the seek on the base stream, so following rows restart from
                // the top.
                this.m_StreamReader.BaseStream.Seek(0, SeekOrigin.Begin);
                this.m_StreamReader.DiscardBufferedData();
                // Splits on the current Divider, so Divider must be set before the header is read.
                String str = m_StreamReader.ReadLine();
                m_Header_Array = str.Split(m_Divider);
                m_Has_Read_Header = true;
                return true;
            }
            m_Has_Read_Header = false;
            return false;
        }

        public TXTImportFileParserGetRowResult GetNextRow() {
            m_LastGetRowResult = TXTImportFileParserGetRowResult.EOF;
            // Rows are only read after GetHeader, because each row's width is compared with the
            // header.
            if( this.m_File_Is_Open && this.m_Has_Read_Header )
            {
                String str = "";
                // At the end of the file ReadLine returns null and the result stays EOF.
                if( (str = m_StreamReader.ReadLine()) != null ) {
                    m_Row_Array = str.Split(m_Divider);
                    // With header "a;b;c" (3 columns), the row "1;2" gives 2 cells and "1;2;3;"
                    // gives 4, so both are FAILED; "1;2;3" is OK.
                    if(m_Row_Array.Length==m_Header_Array.Length)
                        m_LastGetRowResult = TXTImportFileParserGetRowResult.OK;
                    else
                        m_LastGetRowResult = TXTImportFileParserGetRowResult.FAILED;
                }
            }
            return m_LastGetRowResult;
        }
    }
}
