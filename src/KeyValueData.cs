using System;

namespace WebConfigEditor
{
    /// <summary>
    /// One entry of a config file section, and the row of the list it is shown in.
    /// </summary>
    public class KeyValueData
    {
        public String strSection { get; set; } = "";
        public String strKey { get; set; } = "";
        public String strValue { get; set; } = "";
        public String strOldValue { get; set; } = "";
        public Boolean bAllowSupportEditing { get; set; }
        public Boolean bPasswordField { get; set; }
        public Boolean bSavedEncrypted { get; set; }
        public Boolean showRecord { get; set; } = true;
        public int index { get; set; }
    }
}
