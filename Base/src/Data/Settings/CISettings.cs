using System;
using System.Xml;
using System.Collections.Generic;

namespace Base.Data.Settings
{
    public delegate void ErrorEvent(Exception e);
    
    public class ISettings
    {
        private XmlDocument m_SettingsDocument;
        /// <summary>
        /// Keys are kept sorted, so SaveData writes settings in key order rather than insertion
        /// order.
        /// </summary>
        private SortedList<string, string> m_SettingsValues;
        private LinkedList<string> m_ColumnsNames;
        private String m_FileName;

        public event ErrorEvent OnError;

        public ISettings()
        {
            m_SettingsValues = new SortedList<string, string>();
            m_ColumnsNames = new LinkedList<string>();
            this.OnError = null;
            this.m_FileName = "";
        }


        /// <summary>
        /// Set the value of a specified member variable
        /// </summary>
        /// <param name="var_name">The name of the member variable</param>
        /// <param name="value">The new value of the variable</param>
        /// <returns>Returns true if the value was set correctly</returns>
        public bool SetValue(String var_name, String value)
        {
            // Always returns true; an existing key is overwritten, a new one is added.
            if (m_SettingsValues.ContainsKey(var_name))
            {
                m_SettingsValues[var_name] = value;
                return true;
            }
            else
            {
                m_SettingsValues.Add(var_name, value);
                return true;
            }
        }

        /// <summary>
        /// Returns the specified member variable value.
        /// </summary>
        /// <param name="var_name">The variable to get</param>
        /// <returns>Returns the value of the specified member variable</returns>
        public String GetValue(String var_name)
        {
            String value = "";
            // Missing keys return an empty string, so an unset setting cannot be told apart from
            // one set to "".
            if(m_SettingsValues.TryGetValue(var_name,out value))
                return value;
            else
                return String.Empty;
        }

        /// <summary>
        /// Determine wether or not the current value of a settings variable is set to any value in the specified array.
        /// </summary>
        /// <param name="var_name">The settings variable you wish to check</param>
        /// <param name="str_array">a array of strings containing the values you wish to check against</param>
        /// <returns>Returns true if the value is set to any of the values in the array</returns>
        public bool ValueIsSetToAnyOf(String var_name, ref String[] str_array)
        {
            foreach(String str in str_array)
            {
                // A missing setting matches an empty string in the array.
                if (str == this.GetValue(var_name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces the value of the specified variable if the current value of the variable is set
        /// to anything of the values in the specified array.
        /// </summary>
        /// <param name="var_name">The name of the settings variable</param>
        /// <param name="str_array">An array of strings containing the values that should be checked against</param>
        /// <param name="replace_if_search_result_is">Determines if the replacment will take place at true or false 
        /// ValueIsSetToAnyOf()</param>
        /// <param name="replace_value">The new value of the variable</param>
        public void ReplaceValueIf(String var_name, ref String[] str_array, Boolean replace_if_search_result_is, String replace_value)
        {
            // Passing false replaces the value only when it matches none of the array entries.
            if (ValueIsSetToAnyOf(var_name, ref str_array) == replace_if_search_result_is)
            {
                SetValue(var_name, replace_value);
            }
        }
        

        /// <summary>
        /// Add a new column name to the settings object. This is the name that will be exported in the installation file. 
        /// </summary>
        /// <param name="value">The new column name</param>
        /// <returns>Returns true if the name was added successfully</returns>
        public bool AddColumnName(String value)
        {
            m_ColumnsNames.AddLast(value);
            return true;
        }
        
        /// <summary>
        /// Clears all added column names
        /// </summary>
        /// <returns>Returns true if all columns names was cleared successfully</returns>
        public bool ClearColumnNames()
        {
            m_ColumnsNames.Clear();
            return true;
        }


        /// <summary>
        /// Load file content to memory
        /// </summary>
        /// <param name="filename">The filename that is to be loaded</param>
        public void LoadData(String filename)
        {
            try {
                // A missing file is first written from the current in-memory values, so the first
                // load leaves those values as the saved defaults.
                m_SettingsDocument = new XmlDocument();
                // Create the file with the current settings if it does not exist
                if (!System.IO.File.Exists(filename))
                    SaveData(filename);
                this.m_FileName = filename;
                // No resolver means external DTDs and entities are not fetched while loading.
                m_SettingsDocument.XmlResolver = null;
                m_SettingsDocument.Load(filename);
                // Both collections are cleared only after Load succeeds; a parse error leaves the
                // old values in place.
                this.m_ColumnsNames.Clear();
                this.m_SettingsValues.Clear();
                // Every child of the root except ColumnNames must carry a Value attribute; a
                // missing one or a duplicate name throws and stops loading partway, with earlier
                // entries kept.
                for (XmlNode node = m_SettingsDocument.DocumentElement.FirstChild; node != null; node = node.NextSibling)
                {
                    // Check if the name of the current node is ColumnNames (the ColumnNames subnode)
                    if (node.Name == "ColumnNames")
                    {
                        // Load them in all the diffrent column names to memory
                        for (XmlNode columnNode = node.FirstChild; columnNode != null; columnNode = columnNode.NextSibling)
                            this.m_ColumnsNames.AddLast(columnNode.Attributes.GetNamedItem("Value").Value);
                    }
                    else
                    {
                        // If not a ColumnNames (subnode)
                        // Load in as a member variable
                        m_SettingsValues.Add(node.Name, node.Attributes.GetNamedItem("Value").Value);
                    }
                }
            }
            catch(Exception ex) {
                if(this.OnError!=null)
                    this.OnError(ex);
            }
        }

        /// <summary>
        /// Save all the settings, member variables and column names to a file
        /// </summary>
        /// <param name="filename">The filename to save all settings into</param>
        public String SaveData(String filename)
        {
            String xml = "";
            try {
                this.m_FileName = filename;
                m_SettingsDocument = new XmlDocument();
                // Values and column names are escaped, but keys are written as element names
                // unchanged, so a key that is not a valid XML name makes LoadXml fail and nothing
                // is saved.
                xml = "<?xml version='1.0' encoding='ISO-8859-1'?>";
                xml += "<Settings>";
                // iterate over all the variables stored in member variables
                foreach (KeyValuePair<string, string> element in m_SettingsValues)
                {
                    xml += "<" + element.Key + " Value=\"" + System.Security.SecurityElement.Escape(element.Value) + "\" />";
                }
                xml += "<ColumnNames>";
                // iterate over all the variables stored in column names
                IEnumerator<String> columns_enum = this.m_ColumnsNames.GetEnumerator();
                while (columns_enum.MoveNext())
                {
                    xml += "<Column Value=\"" + System.Security.SecurityElement.Escape(columns_enum.Current) + "\" />";
                }
                xml += "</ColumnNames>";
                xml += "</Settings>";

                // Parsing the built string before saving means a malformed document never reaches
                // the file; the built string is still returned.
                m_SettingsDocument.LoadXml(xml);
                m_SettingsDocument.Save(filename);
            }
            catch(Exception ex) {
                if(this.OnError!=null)
                    this.OnError(ex);
            }
            return xml;
        }

        /// <summary>
        /// Save all the settings, member variables and column names to the last used file
        /// </summary>
        public String SaveData() {
            // With no earlier load or save the file name is empty, so the save fails and only
            // OnError reports it.
            return this.SaveData(this.m_FileName);
        }

        /// <summary>
        /// Gets all the added column names
        /// </summary>
        /// <returns>An array of strings containing all the column names</returns>
        public String[] GetColumnNames()
        {
            String[] arr = new String[m_ColumnsNames.Count];
            IEnumerator<string> columns_enum = this.m_ColumnsNames.GetEnumerator();
            int index = 0;
            while (columns_enum.MoveNext())
            {
                arr[index] = columns_enum.Current;
                index++;
            }
            return arr;
        }
    }
}
