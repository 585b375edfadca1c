using System;

namespace Base.BRANELIA {
    /// <summary>
    /// Administrates a BRANELIA field inside a section.
    /// </summary>
    public class BRANELIAInfoField {
        /// <summary>
        /// Value reads as empty while m_IsSet is false, whatever m_Value holds; ColumnIndex -1 from
        /// the parameterless constructor means no column is mapped.
        /// </summary>
        protected String m_Name;
        protected bool   m_IsSet;
        protected String m_Value;
        protected int    m_ColumnIndex;

		/// <summary>
		/// Class constructor
		/// </summary>
        public BRANELIAInfoField(String name) { 
            // Only the name is set here, so m_Value stays null and m_ColumnIndex stays 0 until
            // assigned.
            this.m_Name = name;
        }
        
        /// <summary>
        /// Class constructor
        /// </summary>
        public BRANELIAInfoField() {
            this.m_IsSet = false;
            this.m_Value = "";
            this.m_Name = "";
            this.m_ColumnIndex = -1;
        }

        /// <summary>
        /// unset the field
        /// </summary>
        public bool UnSet { set { if(value) { m_IsSet = false; m_Value = ""; } } }
        
        /// <summary>
        /// check if field is set
        /// </summary>
        public bool IsSet { get{ return this.m_IsSet; } }

        /// <summary>
        /// Gets the name of the field
        /// </summary>
        public String Name { get { return this.m_Name; } }

        /// <summary>
        /// Get/Sets the value of the field
        /// </summary>
        public String Value 
        { 
            get { 
                if(m_IsSet)
                    return m_Value;
                else
                    return ""; 
            }
            set {
                this.m_Value = value;
                this.m_IsSet = true;
            }
        }

        /// <summary>
        /// Get/set the column_index
        /// </summary>
        public int ColumnIndex {
            get { return m_ColumnIndex; }
            set { m_ColumnIndex = value; }
        }

        /// <summary>
        /// Returns 0 when the field is unset; a set value must parse to exactly 0 or 1, anything
        /// else (including empty or non-numeric) throws BRANELIAInfoFieldException.
        /// </summary>
        public int ValueAdkBool {
            get { 
                try  {    
                    int ret = 0;
                    if(m_IsSet)
                        ret = System.Convert.ToInt32(m_Value);
                    if(ret == 0 || ret == 1)
                        return ret;
                    else
                        throw new BRANELIAInfoFieldException (m_Name+ " innehåller ett ogiltigt värde: "+m_Value+" (endast siffrorna 0/1 är giltiga)");
                }
                catch{ throw new BRANELIAInfoFieldException (m_Name+ " innehåller ett ogiltigt värde: "+m_Value+" (endast siffrorna 0/1 är giltiga)"); }                    
            }
        }


        /// <summary>
        /// Dots are turned into commas before parsing, so "12.5" becomes "12,5"; this relies on the
        /// current culture using comma as decimal separator. Unset yields 0.
        /// </summary>
        public double ValueAdkDouble {
            get { 
                try {
                    if(m_IsSet)
                        return System.Convert.ToDouble(m_Value.Replace(".",","));

                    return 0;
                }
                catch { throw new BRANELIAInfoFieldException (m_Name+ " innehåller ett ogiltigt värde: "+m_Value+" (endast siffror separerade med (. eller ,) är giltiga)"); }
            }
        }
    }
}
