/*
 * Edits an encrypted XML configuration file through a list view, for a user signed in as either an
 * admin or a restricted user. fnReadFile decrypts the whole file and loads every section entry
 * into lstKeyValueData. fnReload then renders the visible entries as rows, and each entry's index
 * field links it to its row, or holds -1 when the entry is hidden. The edit, insert, delete and
 * merge handlers change both the model and the rows and set bModified, while sorting only reorders
 * the model and rebuilds the rows. fnSaveFile rebuilds the XML from the model, adds a
 * change-history note, backs up the old file and writes the encrypted result, and the open, quit
 * and window-close paths all check bModified before dropping changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ConfigReader;

namespace WebConfigEditor
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Set by edits, inserts, deletes, merges and the comment clear. Cleared by fnCloseFile, by
        /// a completed fnSaveFile and by fnClosingAction just before a discard-close. fnSaveFile
        /// refuses to write while it is false.
        /// </summary>
        bool  bModified { get; set; }
        /// <summary>
        /// Working model of the open file, including entries hidden from restricted users. Lookups
        /// never rely on its order: rows are matched through each entry's index field, which must
        /// equal that entry's list-view row, or be -1 for entries that fnReload skipped.
        /// </summary>
        List<KeyValueData> lstKeyValueData { get; set; }
        /// <summary>
        /// Full path of the open file, or empty when none is open; the backup folder and backup
        /// file name are derived from it at save time.
        /// </summary>
        String strWebConfigFileName { get; set; }
        /// <summary>
        /// Decrypted change history read from the changedetails element. fnSaveFile puts it before
        /// the new note and stores the combined text back here after a successful write.
        /// </summary>
        String strChangeDetails { get; set; }
        /// <summary>
        /// Chosen in FormMain_Load from the Authenticate dialog. Decides which entries are hidden
        /// and which menus show, and its name is written into each change note.
        /// </summary>
        USERTYPE userType { get; set; }
        /// <summary>
        /// Raw inner text of the appsconfigured element, held untouched so fnSaveFile can write it
        /// back unchanged.
        /// </summary>
        String strAppsConfigured { get; set; }

        public FormMain()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls exist, and puts the form in its
            // no-file state. userType has not been chosen yet, so the import-menu setting made
            // here is repeated in FormMain_Load once the user has authenticated.
            fnCloseFile(false);
        }

        /// <summary>
        /// Every caught exception and lookup failure in this form is shown through this single OK
        /// box with an information icon.
        /// </summary>
        private void ErrorMessage(String strMessage)
        {
            MessageBox.Show(strMessage, "Web Config Editor", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fnClosingAction();
        }

        /// <summary>
        /// With unsaved changes, a Yes answer clears bModified before Close, so
        /// FormMain_FormClosing does not ask the same question a second time; a No answer leaves
        /// the form open.
        /// </summary>
        private void fnClosingAction()
        {
            if (bModified)
            {
                if (MessageBox.Show("You have made modifications to the values. Do you want to close without saving?", "Warning you can loose your changes", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    bModified = false;
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Opening replaces the current file. Yes saves first and goes on only if the save cleared
        /// bModified; No discards the changes; Cancel aborts. The state is reset again before the
        /// file dialog, so cancelling the dialog still leaves no file open.
        /// </summary>
        private void openWebconfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean bProceed = true;

                if (bModified)
                {
                    DialogResult dlgResult = MessageBox.Show("You have made modifications to the values in the current file. Do you want to save before closing?", "Save before closing?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (dlgResult == DialogResult.Yes)
                    {
                        fnCloseFile(true);
                        // fnCloseFile(true) returns early without resetting anything when the save
                        // did not complete, which leaves bModified true and stops the open here.
                        bProceed = !bModified;
                    }
                    else if (dlgResult == DialogResult.No)
                    {
                        fnCloseFile(false);
                    }
                    else if (dlgResult == DialogResult.Cancel)
                    {
                        bProceed = false;
                    }
                }

                if (bProceed)
                {
                    fnCloseFile(false);
                    // Only *.gxkconfig files are listed, and RestoreDirectory puts the working
                    // directory back after the dialog closes.
                    OpenFileDialog dlg = new OpenFileDialog
                    {
                        InitialDirectory = @"C:\",
                        Title = "Browse GXK Config Files",
                        CheckFileExists = true,
                        CheckPathExists = true,
                        DefaultExt = "gxkconfig",
                        Filter = "gxkconfig files (*.gxkconfig)|*.gxkconfig",
                        FilterIndex = 2,
                        RestoreDirectory = true,
                        ShowReadOnly = true
                    };

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        strWebConfigFileName = dlg.FileName;
                        // fnReadFile appends to lstKeyValueData, so it relies on the
                        // fnCloseFile(false) above having replaced the list with an empty one.
                        fnReadFile();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// With bSave true, a save is attempted first. If bModified is still true afterwards,
        /// because the change-description dialog was cancelled or the save threw, the method
        /// returns and the file stays open. Otherwise all file state is cleared and every
        /// file-dependent menu is disabled.
        /// </summary>
        private void fnCloseFile(Boolean bSave)
        {
            try
            {
                if (bSave)
                {
                    fnSaveFile();

                    if (bModified)
                    {
                        return;
                    }
                }                

                bModified = false;
                lstKeyValueData = new List<KeyValueData>();
                strWebConfigFileName = "";

                // The controls are only touched once they have been created.
                if (listViewKeyValue != null)
                {
                    listViewKeyValue.Items.Clear();
                    listViewKeyValue.Visible = false;
                    textBoxFilePath.Text = "";
                    textBoxFilePath.Visible = false;
                    insertToolStripMenuItem.Enabled = false;
                    insertDatabaseToolStripMenuItem.Enabled = false;
                    deleteToolStripMenuItem.Enabled = false;
                    findToolStripMenuItem.Enabled = false;
                    saveToolStripMenuItem.Enabled = false;
                    showChangeDetailsToolStripMenuItem.Enabled = false;
                    sortBySectionToolStripMenuItem.Enabled = false;
                    sortByAttributeNameToolStripMenuItem.Enabled = false;

                    // Admins keep the import item visible but disabled until a file is loaded;
                    // other users never see it.
                    if (userType == USERTYPE.ADMIN)
                    {
                        importFromToolStripMenuItem.Enabled = false;
                        importFromToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        importFromToolStripMenuItem.Visible = false;
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Decrypts the whole file with the config-file key, then walks each child of the
        /// configurations root. Each section element yields one KeyValueData per child element,
        /// while changedetails and appsconfigured are kept aside and never become rows. A failure,
        /// such as a missing root (SelectSingleNode returns null) or a non-boolean flag attribute,
        /// is caught and reported, and the list view stays hidden.
        /// </summary>
        private void fnReadFile()
        {
            try
            {
                // Cleared first so that a file lacking these elements does not inherit values from
                // a previously opened file; fnCloseFile does not reset them.
                strChangeDetails = "";
                strAppsConfigured = "";

                if (File.Exists(strWebConfigFileName))
                {
                    String strXMLFromConfig = ConfigReader.ConfigReader.DecryptTextForConfigFile(File.ReadAllText(strWebConfigFileName,Encoding.UTF8), "CONFIG_FILE_KEY_PLACEHOLDER");

                    XmlDocument xmlDoc = new XmlDocument();
                    // With a null XmlResolver, the parser does not fetch any external resource
                    // referenced by the decrypted text.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(strXMLFromConfig);

                    foreach (XmlNode node in xmlDoc.SelectSingleNode("/configurations").ChildNodes)
                    {
                        String strNodeName = node.Name;

                        // Element names are compared case-insensitively, so ChangeDetails or
                        // APPSCONFIGURED are also treated as the special elements rather than as
                        // sections.
                        if (!strNodeName.Equals("appsconfigured", StringComparison.OrdinalIgnoreCase) && !strNodeName.Equals("changedetails", StringComparison.OrdinalIgnoreCase))
                        {
                            foreach (XmlNode childNode in node.ChildNodes)
                            {
                                KeyValueData p = new KeyValueData();
                                p.strSection = strNodeName;
                                p.strKey = childNode.Name;

                                // An element with no text has an empty InnerText, which skips the
                                // decrypt attempt and leaves p.strValue as constructed.
                                String strValue = childNode.InnerText;

                                if (!String.IsNullOrEmpty(strValue))
                                {
                                    //decrypt is value encrypted
                                    String strDecryptedValue = ConfigReader.ConfigReader.DecryptText(strValue, "");

                                    // An empty result from DecryptText is read as not encrypted:
                                    // the text is kept verbatim and flagged so that the save
                                    // writes it back as plain text. Otherwise the decrypted text
                                    // is held and is re-encrypted on save.
                                    if (String.IsNullOrEmpty(strDecryptedValue))
                                    {
                                        p.strValue = strValue;
                                        p.bSavedEncrypted = false;
                                    }
                                    else
                                    {
                                        p.strValue = strDecryptedValue;
                                        p.bSavedEncrypted = true;
                                    }
                                }

                                // A missing allowsupportediting attribute means support may edit
                                // the entry. Convert.ToBoolean accepts True or False in any case,
                                // which matches what fnSaveFile writes, and throws on anything
                                // else, aborting the whole read.
                                if (childNode.Attributes["allowsupportediting"]!=null)
                                {
                                    p.bAllowSupportEditing = Convert.ToBoolean(childNode.Attributes["allowsupportediting"].Value);
                                }
                                else
                                {
                                    p.bAllowSupportEditing = true;
                                }

                                // A missing passwordfield attribute means the value is shown
                                // unmasked in the list.
                                if (childNode.Attributes["passwordfield"] != null)
                                {
                                    p.bPasswordField = Convert.ToBoolean(childNode.Attributes["passwordfield"].Value);
                                }
                                else
                                {
                                    p.bPasswordField = false;
                                }

                                // In USER sessions, entries with support editing off are still
                                // loaded and saved, but showRecord false makes fnReload skip them
                                // and give them index -1.
                                if (userType == USERTYPE.USER)
                                {
                                    if (!p.bAllowSupportEditing)
                                    {
                                        p.showRecord = false;
                                    }
                                }

                                lstKeyValueData.Add(p);
                            }
                        }
                        else
                        {
                            // The history is decrypted with the value key, the same key fnSaveFile
                            // uses to encrypt it.
                            if (strNodeName.Equals("changedetails", StringComparison.OrdinalIgnoreCase))
                            {
                                //decrypt change details
                                strChangeDetails = ConfigReader.ConfigReader.DecryptText(node.InnerText, "VALUE_KEY_PLACEHOLDER");
                            }
                            else if (strNodeName.Equals("appsconfigured", StringComparison.OrdinalIgnoreCase))
                            {
                                //get all preserved custom data not visible in the form
                                strAppsConfigured = node.InnerText;
                            }
                        }
                    }

                    // Rows are built only after every entry is read, so fnReload can assign each
                    // entry its final row index in one pass.
                    fnReload();

                    listViewKeyValue.Visible = true;
                    textBoxFilePath.Text = strWebConfigFileName;
                    textBoxFilePath.Visible = true;
                    insertToolStripMenuItem.Enabled = true;
                    insertDatabaseToolStripMenuItem.Enabled = true;
                    deleteToolStripMenuItem.Enabled = true;
                    findToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    showChangeDetailsToolStripMenuItem.Enabled = true;

                    // Import and Clear All Comments are admin-only and become usable only once a
                    // file is loaded.
                    if (userType == USERTYPE.ADMIN)
                    {
                        importFromToolStripMenuItem.Enabled = true;
                        importFromToolStripMenuItem.Visible = true;
                        clearAllCommentsToolStripMenuItem.Enabled = true;
                        clearAllCommentsToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        importFromToolStripMenuItem.Visible = false;
                        clearAllCommentsToolStripMenuItem.Enabled = false;
                        clearAllCommentsToolStripMenuItem.Visible = false;
                    }

                    sortBySectionToolStripMenuItem.Enabled = true;
                    sortByAttributeNameToolStripMenuItem.Enabled = true;
                }
                else
                {
                    // Reached when the chosen path no longer exists at the time of the check.
                    ErrorMessage("Cannot file file: " + strWebConfigFileName);
                }
            }
            catch(Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Edits the selected row in place. The Section cell (sub-item 3) picks the editor:
        /// database rows go to DatabaseEditor and all others go to EditValueForm. The entry is
        /// found through its index field rather than its list position, because lstKeyValueData may
        /// be in a different order from the rows.
        /// </summary>
        private void listViewKeyValue_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (listViewKeyValue.SelectedItems.Count > 0)
                {
                    //on the selected item edit the value

                    if (!listViewKeyValue.SelectedItems[0].SubItems[3].Text.Equals("database", StringComparison.OrdinalIgnoreCase))
                    {
                        int nIndexSelected = listViewKeyValue.SelectedItems[0].Index;

                        KeyValueData p = lstKeyValueData.Find(m => m.index == nIndexSelected);

                        EditValueForm dlg = new EditValueForm();
                        // The current value, flags and user type are passed in, and the dialog's
                        // returned fields are copied back only when it closes with OK.
                        dlg.fnSetValue(p.strKey, p.strValue, userType, p.bAllowSupportEditing,p.bPasswordField,p.bSavedEncrypted);

                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            // Turning off UseItemStyleForSubItems lets the per-cell status colours
                            // set below take effect.
                            listViewKeyValue.SelectedItems[0].UseItemStyleForSubItems = false;

                            if (!dlg.bPasswordField)
                            {
                                listViewKeyValue.SelectedItems[0].SubItems[1].Text = dlg.strValue;
                            }
                            else
                            {                               
                                // Password entries show a fixed mask in the row, and the real
                                // value goes only into the model.
                                listViewKeyValue.SelectedItems[0].SubItems[1].Text = "************************";
                            }


                            listViewKeyValue.SelectedItems[0].SubItems[2].Text = "Modified";
                            listViewKeyValue.SelectedItems[0].SubItems[2].BackColor = Color.FromArgb(77, Color.Red);
                            listViewKeyValue.SelectedItems[0].SubItems[2].ForeColor = Color.White;


                            listViewKeyValue.SelectedItems[0].SubItems[4].Text = dlg.bAllowSupportEditing.ToString();
                            listViewKeyValue.SelectedItems[0].SubItems[5].Text = dlg.bSavedEncrypted.ToString();

                            p.bAllowSupportEditing = dlg.bAllowSupportEditing;
                            p.bPasswordField = dlg.bPasswordField;
                            // The previous value is kept in strOldValue so the hover box can show
                            // the old and new values side by side.
                            p.strOldValue = p.strValue;
                            p.strValue = dlg.strValue;
                            p.bSavedEncrypted = dlg.bSavedEncrypted;

                            bModified = true;
                        }
                    }
                    else
                    {
                        //edit database entry
                        int nIndexSelected = listViewKeyValue.SelectedItems[0].Index;

                        // Database rows use the same index-based lookup as the branch above.
                        KeyValueData p = lstKeyValueData.Find(m => m.index == nIndexSelected);

                        DatabaseEditor dlg = new DatabaseEditor();
                        // The last argument is false here, whereas fnInsertDatabaseEntry passes
                        // true when creating a new database entry.
                        dlg.fnSetValue(p.strValue, p.bAllowSupportEditing,p.strKey, userType,false);

                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            listViewKeyValue.SelectedItems[0].UseItemStyleForSubItems = false;
                            listViewKeyValue.SelectedItems[0].SubItems[2].Text = "Modified";
                            listViewKeyValue.SelectedItems[0].SubItems[2].BackColor = Color.FromArgb(77, Color.Red);
                            listViewKeyValue.SelectedItems[0].SubItems[2].ForeColor = Color.White;

                            String db = dlg.strDatabaseConnectionString;

                            // Keeps the text up to and including the first PWD= (matched in any
                            // case), then appends stars. For Server=x;Uid=u;Pwd=abc, PWD= starts
                            // at 15, so Substring(0, 19) yields Server=x;Uid=u;Pwd= followed by
                            // stars, and everything after it is hidden. A string without PWD= is
                            // shown in full.
                            int index = db.ToUpper().IndexOf("PWD=");
                            if (index >= 0)
                            {
                                db = db.Substring(0, index + 4) + "***************";
                            }

                            listViewKeyValue.SelectedItems[0].SubItems[1].Text = db;
                            listViewKeyValue.SelectedItems[0].SubItems[4].Text = dlg.bAllowSupportEditing.ToString();
                            // Database entries are always stored encrypted, so the Encrypted
                            // column is set to True whatever the dialog returned.
                            listViewKeyValue.SelectedItems[0].SubItems[5].Text = true.ToString();

                            p.bAllowSupportEditing = dlg.bAllowSupportEditing;
                            p.strOldValue = p.strValue;
                            p.strValue = dlg.strDatabaseConnectionString;
                            p.bSavedEncrypted = true;

                            bModified = true;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Writes lstKeyValueData back to the open file. It only shows a notice when bModified is
        /// false, and it writes nothing unless the change-description dialog returns OK. The new
        /// XML is fully built in memory before the old file is copied and overwritten, so a failure
        /// while building leaves the file and the backup folder contents unchanged.
        /// </summary>
        private void fnSaveFile()
        {
            try
            {
                if (bModified)
                {
                    // Sorting by section sets the order in which section elements are created
                    // below. Lookups still go through each entry's index, so the rows do not need
                    // to be reloaded.
                    lstKeyValueData = lstKeyValueData.OrderBy(p => p.strSection).ToList();

                    //make a backup copy of the file, add date
                    String strBackupPath = Path.GetDirectoryName(strWebConfigFileName);
                    strBackupPath = Path.Combine( strBackupPath, "Backup");

                    if (!Directory.Exists(strBackupPath))
                    {
                        Directory.CreateDirectory(strBackupPath);
                    }

                    // Backups go into a Backup folder next to the file, named with the UTC time to
                    // the second: app.gxkconfig becomes Backup\app_ plus the yyyy-MM-dd-HH-mm-ss
                    // stamp plus .gxkconfig. File.Copy below does not overwrite, so a second save
                    // within the same second throws and is reported, leaving the original file
                    // unwritten and bModified still true.
                    String strBackedFileName = Path.Combine(strBackupPath, Path.GetFileNameWithoutExtension(strWebConfigFileName) + "_" + DateTime.UtcNow.ToString("yyyy-MM-dd-HH-mm-ss")+ Path.GetExtension(strWebConfigFileName));

                    String strChanges = "File backed up to :" + strBackedFileName;

                    ChangeDescription dlgChange = new ChangeDescription();
                    
                    if (dlgChange.ShowDialog() == DialogResult.OK)
                    {
                        // The note records the user type and UTC time. Earlier history is placed
                        // before it, so the text reads oldest first: old history, then the backup
                        // line, then this comment.
                        strChanges += "\r\n\r\n" + userType.ToString() + " on [" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss") + " UTC] commented: " + dlgChange.strDescription;

                        if (!String.IsNullOrEmpty(strChangeDetails))
                        {
                            strChanges = strChangeDetails + "\r\n\r\n" + strChanges;
                        }

                        XmlDocument newDocPrettified = new XmlDocument();

                        XmlElement root = newDocPrettified.CreateElement("configurations");
                        newDocPrettified.AppendChild(root);
                        
                        foreach (KeyValueData keyValueData in lstKeyValueData)
                        {
                            String strSectionName = keyValueData.strSection;
                            String strAttribName = keyValueData.strKey;
                            String strValue = keyValueData.strValue;
                            Boolean bAllowSupportEdit = keyValueData.bAllowSupportEditing;
                            Boolean bPasswordField = keyValueData.bPasswordField;

                            // Each section element is created once, the first time an entry of
                            // that section is met, and later entries are appended to it. Section
                            // and key names go straight into element names and an XPath, so they
                            // must be valid XML names or CreateElement throws.
                            if (newDocPrettified.SelectSingleNode("/configurations/" + strSectionName)==null)
                            {
                                XmlElement nd = newDocPrettified.CreateElement(strSectionName);
                                root.AppendChild(nd);
                            }

                            var nodeToSave = newDocPrettified.SelectSingleNode("/configurations/" + strSectionName);

                            XmlElement attributeName = newDocPrettified.CreateElement(strAttribName);
                        
                            // Empty or null values are written as empty elements. Non-empty values
                            // flagged bSavedEncrypted are encrypted with the value key, and all
                            // others are written as stored.
                            if (!String.IsNullOrEmpty(strValue))
                            {
                                if(keyValueData.bSavedEncrypted)
                                {
                                    attributeName.InnerText = ConfigReader.ConfigReader.EncryptText(strValue, "VALUE_KEY_PLACEHOLDER");
                                }
                                else
                                {
                                    attributeName.InnerText = strValue;
                                }
                            }
                            else
                            {
                                attributeName.InnerText = "";
                            }

                            // Both flags are written on every entry as True or False, which
                            // fnReadFile parses back with Convert.ToBoolean.
                            XmlAttribute attrAllowSupportEditing = newDocPrettified.CreateAttribute("allowsupportediting");
                            attrAllowSupportEditing.Value = bAllowSupportEdit.ToString();

                            XmlAttribute attrPasswordField = newDocPrettified.CreateAttribute("passwordfield");
                            attrPasswordField.Value = bPasswordField.ToString();

                            attributeName.Attributes.Append(attrAllowSupportEditing);
                            attributeName.Attributes.Append(attrPasswordField);

                            nodeToSave.AppendChild(attributeName);
                        }

                        //save extra data at the end, which was not visible on the form

                        //save change details
                        XmlElement changeDetails = newDocPrettified.CreateElement("changedetails");
                        // The whole history is re-encrypted on each save. These non-entry elements
                        // are appended after all sections, so they come last in the file.
                        changeDetails.InnerText = ConfigReader.ConfigReader.EncryptText(strChanges,"VALUE_KEY_PLACEHOLDER");
                        root.AppendChild(changeDetails);

                        //save Apps configured
                        XmlElement appsConfigured = newDocPrettified.CreateElement("appsconfigured");
                        // appsconfigured is restored verbatim from what fnReadFile captured.
                        appsConfigured.InnerText = strAppsConfigured;                        

                        root.AppendChild(appsConfigured);

                        // The backup copy is taken only now, after the new document is fully built
                        // and just before the original file is overwritten.
                        File.Copy(strWebConfigFileName, strBackedFileName);

                        // The whole document is encrypted with the config-file key, matching the
                        // decryption in fnReadFile, and written as UTF-8.
                        String strWriteContent = ConfigReader.ConfigReader.EncryptTextForConfigFile(newDocPrettified.OuterXml, "CONFIG_FILE_KEY_PLACEHOLDER");
                        File.WriteAllText(strWebConfigFileName, strWriteContent, Encoding.UTF8);
                        // The in-memory history now matches what was written, so a later save in
                        // the same session appends to it instead of repeating earlier text.
                        strChangeDetails = strChanges;
                        
                        // Clears every row's status cell so the Modified, Inserted and Merged
                        // marks disappear once the changes are written.
                        foreach (ListViewItem lvI in listViewKeyValue.Items)
                        {
                            lvI.SubItems[2].Text = "";
                            lvI.SubItems[2].BackColor = Color.White;
                            lvI.SubItems[2].ForeColor = Color.Black;
                        }

                        bModified = false;
                    }
                }
                else
                {
                    MessageBox.Show("No changes detected to perform a save");
                }
            }
            catch(Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Closing the window with unsaved changes is cancelled unless the user confirms.
        /// fnClosingAction clears bModified before calling Close, so this check then passes without
        /// asking again.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bModified)
            {
                if (MessageBox.Show("You have made modifications to the values. Do you want to close without saving?", "Warning you can loose your changes", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Saving from the menu keeps the file open; only fnCloseFile(true) also resets the form
        /// afterwards.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fnSaveFile();
        }

        /// <summary>
        /// Highlights, case-insensitively, the Attribute and Value cells that contain the search
        /// text and clears the highlight from every other cell, so each search replaces the
        /// previous one. Matching runs on the displayed text, so masked values are compared against
        /// their stars, not the stored value. An empty search matches every cell.
        /// </summary>
        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormSearch dlg = new FormSearch();

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    String strSearch = dlg.strSearchText;
                    strSearch = strSearch.ToLower();

                    foreach (ListViewItem lvI in listViewKeyValue.Items)
                    {
                        String strKey = lvI.SubItems[0].Text;
                        String strValue = lvI.SubItems[1].Text;

                        if (strKey.ToLower().Contains(strSearch))
                        {
                            lvI.UseItemStyleForSubItems = false;
                            lvI.SubItems[0].BackColor = Color.FromArgb(77, Color.LightGreen);
                        }
                        else
                        {
                            lvI.UseItemStyleForSubItems = false;
                            lvI.SubItems[0].BackColor = Color.Transparent;
                        }

                        if (strValue.ToLower().Contains(strSearch))
                        {
                            lvI.UseItemStyleForSubItems = false;
                            lvI.SubItems[1].BackColor = Color.FromArgb(77, Color.LightGreen);
                        }
                        else
                        {
                            lvI.UseItemStyleForSubItems = false;
                            lvI.SubItems[1].BackColor = Color.Transparent;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Inserts a new entry above the selected row, in that row's section. When the selected row
        /// belongs to the database section, the request goes to fnInsertDatabaseEntry instead.
        /// </summary>
        private void insertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewKeyValue.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Please select a row where you want to insert the new configuration attribute", "Insertion error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (!listViewKeyValue.SelectedItems[0].SubItems[3].Text.Equals("database", StringComparison.OrdinalIgnoreCase))
                {
                    //insert configuration item
                    int nSelectedItemIndex = listViewKeyValue.SelectedItems[0].Index;

                    InsertForm dlg = new InsertForm();
                    // The dialog is seeded with the selected row's section, and the section it
                    // returns is used for both the duplicate check and the new entry.
                    dlg.strSection = listViewKeyValue.SelectedItems[0].SubItems[3].Text;
                    dlg.userType = userType;

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        String strSection = dlg.strSection;
                        String strAttributeName = dlg.strAttribute;
                        String strValue = dlg.strValue;
                        Boolean bAllowSupportEditing = dlg.bAllowSupportEditing;
                        Boolean bPasswordField = dlg.bPasswordField;
                        Boolean bSaveEncrypted = dlg.bSaveEncrypted;

                        Boolean bAttributeExists = false;

                        // A clash is a row with the same section and attribute name, both compared
                        // case-insensitively. The row at the selected position is skipped by the
                        // check, so a name equal to that row's own name is accepted.
                        for (int nIndex = 0; nIndex < listViewKeyValue.Items.Count; nIndex++)
                        {
                            ListViewItem lstViewItem = listViewKeyValue.Items[nIndex];

                            if(lstViewItem.SubItems[3].Text.Equals(strSection,StringComparison.OrdinalIgnoreCase) && lstViewItem.SubItems[0].Text.Equals(strAttributeName,StringComparison.OrdinalIgnoreCase))
                            {
                                if(nIndex!= nSelectedItemIndex)
                                { 
                                    bAttributeExists = true;
                                    break;
                                }
                            }        
                        }

                        if (!bAttributeExists)
                        {
                            // Items.Insert at the selected position pushes the selected row and
                            // every row below it down by one.
                            ListViewItem itemInserted = listViewKeyValue.Items.Insert(nSelectedItemIndex, strAttributeName);
                            itemInserted.UseItemStyleForSubItems = false;
                            itemInserted.SubItems.Add(strValue);
                            itemInserted.SubItems.Add("Inserted");
                            itemInserted.SubItems[2].BackColor = Color.FromArgb(77, Color.Green);
                            itemInserted.SubItems[2].ForeColor = Color.Black;
                            itemInserted.SubItems.Add(strSection);
                            itemInserted.SubItems.Add(dlg.bAllowSupportEditing.ToString());
                            itemInserted.SubItems.Add(dlg.bSaveEncrypted.ToString());

                            itemInserted.Selected = true;

                            //update index
                            foreach (KeyValueData keyValueData in lstKeyValueData)
                            {
                                // Keeps the index rule: every entry at or below the insertion row
                                // moves down one. For example, inserting at row 5 turns indices 5,
                                // 6 and 7 into 6, 7 and 8, and the new entry takes 5. Hidden
                                // entries hold -1 and are never shifted.
                                if (keyValueData.index >= nSelectedItemIndex)
                                {
                                    keyValueData.index += 1;
                                }
                            }

                            KeyValueData p = new KeyValueData();
                            p.strSection = strSection;
                            p.strKey = strAttributeName;
                            p.strValue = strValue;
                            p.bAllowSupportEditing = bAllowSupportEditing;
                            p.bPasswordField = bPasswordField;
                            p.bSavedEncrypted = bSaveEncrypted;
                            p.index = nSelectedItemIndex;
 
                            // The list position does not affect lookups, which go through index.
                            // It only affects fnReload order and the order of entries within a
                            // section on save, since the stable OrderBy keeps it.
                            lstKeyValueData.Insert(nSelectedItemIndex, p);

                            bModified = true;
                        }
                        else
                        {
                            MessageBox.Show("The attribute "+strAttributeName+" already exists");
                        }
                    }
                }
                else
                {
                    //insert database entry

                    fnInsertDatabaseEntry();
                }
            }
            catch(Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        private void insertDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fnInsertDatabaseEntry();
        }

        /// <summary>
        /// Creates a new database-section entry from a DatabaseEditor seeded with an empty
        /// connection-string template. The row goes at the row index of the first database entry
        /// found, or at lstKeyValueData.Count when there is none.
        /// </summary>
        private void fnInsertDatabaseEntry()
        {
            try
            {
                int nInsertAfterIndex = lstKeyValueData.Count;

                // The first database entry in list order, not in row order, decides the position;
                // after a sort by attribute name, these two orders can differ.
                foreach (KeyValueData p in lstKeyValueData)
                {
                    if (p.strSection.Equals("database", StringComparison.OrdinalIgnoreCase))
                    {
                        nInsertAfterIndex = p.index;
                        break;
                    }
                }

                DatabaseEditor dlg = new DatabaseEditor();
                dlg.fnSetValue("Server=;Database=;Uid=;Password=", false,"" , userType,true);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    String strAttribName = dlg.strAttribute;
                    Boolean bAttributeExists = false;
                    
                    // Unlike the general insert, any row with the same attribute name blocks the
                    // entry, whatever its section.
                    foreach(ListViewItem lvItem in listViewKeyValue.Items)
                    {
                        if (lvItem.SubItems[0].Text.Equals(strAttribName, StringComparison.OrdinalIgnoreCase))
                        {
                            bAttributeExists = true;
                            break;
                        }
                    }

                    if (!bAttributeExists)
                    {
                        ListViewItem itemInserted = listViewKeyValue.Items.Insert(nInsertAfterIndex, dlg.strAttribute);
                        itemInserted.UseItemStyleForSubItems = false;

                        String db = dlg.strDatabaseConnectionString;

                        // Applies the same PWD= masking as the database editor branch of the
                        // double-click handler; the model keeps the full string.
                        int index = db.ToUpper().IndexOf("PWD=");
                        if (index >= 0)
                        {
                            db = db.Substring(0, index + 4) + "***************";                            
                        }

                        itemInserted.SubItems.Add(db);
                        itemInserted.SubItems.Add("Inserted");
                        itemInserted.SubItems[2].BackColor = Color.FromArgb(77, Color.Green);
                        itemInserted.SubItems[2].ForeColor = Color.Black;
                        itemInserted.SubItems.Add("database");
                        itemInserted.SubItems.Add(dlg.bAllowSupportEditing.ToString());
                        itemInserted.SubItems.Add(true.ToString());

                        itemInserted.Selected = true;

                        KeyValueData keyValueData = new KeyValueData();

                        keyValueData.bAllowSupportEditing = dlg.bAllowSupportEditing;
                        // New database entries are always stored encrypted.
                        keyValueData.bSavedEncrypted = true;
                        keyValueData.strValue = dlg.strDatabaseConnectionString;
                        keyValueData.strKey = dlg.strAttribute;
                        keyValueData.strSection = "database";
                        keyValueData.index = nInsertAfterIndex;

                        //update index
                        foreach (KeyValueData keyValueData1 in lstKeyValueData)
                        {
                            // Applies the same shift as the general insert, so every row from the
                            // insertion point down still matches its entry.
                            if (keyValueData1.index >= nInsertAfterIndex)
                            {
                                keyValueData1.index += 1;
                            }
                        }

                        lstKeyValueData.Insert(nInsertAfterIndex, keyValueData);

                        bModified = true;
                    }
                    else
                    {
                        MessageBox.Show("The attribute " + strAttribName + " already exists");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Shows the history as last read or saved; the note typed for a save only appears here
        /// after that save completes.
        /// </summary>
        private void showChangeDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeDescriptionDisplay dlg = new ChangeDescriptionDisplay();
            dlg.strChangeDetails = strChangeDetails;
            dlg.ShowDialog();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fnDelete();
        }

        /// <summary>
        /// Deletes the selected row and its entry after confirmation.
        /// </summary>
        private void fnDelete()
        {
            try
            {
                if (listViewKeyValue.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Please select a attribute row to delete", "Insertion error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    int nIndexSelected = listViewKeyValue.SelectedItems[0].Index;

                    if (MessageBox.Show("Are you sure you want to delete the attribute - " + listViewKeyValue.SelectedItems[0].SubItems[0].Text, "Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        listViewKeyValue.Items[nIndexSelected].Remove();

                        // The loop runs from the end so that RemoveAt does not move entries still
                        // to be visited. For example, deleting row 3 removes the entry with index
                        // 3 and turns indices 4 and 5 into 3 and 4, while hidden entries at -1 are
                        // untouched.
                        for (int nIndex = lstKeyValueData.Count - 1; nIndex >= 0; nIndex--)
                        {
                            KeyValueData p = lstKeyValueData[nIndex];

                            if (p.index > nIndexSelected)
                            {
                                p.index -= 1;
                            }
                            else if (p.index == nIndexSelected)
                            {
                                lstKeyValueData.RemoveAt(nIndex);
                            }
                        }

                        bModified = true;
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Authenticates before anything else, and cancelling the dialog closes the form. For
        /// restricted users the Support Editing column is hidden by zero width and the insert and
        /// delete menus are hidden. The status strip shows the user type.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The hover box is hidden by shrinking it to zero size rather than by toggling
                // Visible; the hover handler grows it again.
                textBoxOldValue.Width = 0;
                textBoxOldValue.Height = 0;

                Authenticate dlg = new Authenticate();
                
                if(dlg.ShowDialog() == DialogResult.Cancel)
                {
                    Close();
                }
                else
                {
                    userType = dlg.nUsertype;
                }

                if (userType == USERTYPE.USER)
                {
                    //modifiy the widhts of the column
                    listViewKeyValue.Columns[4].Width = 0;
                    insertToolStripMenuItem.Visible = false;
                    insertDatabaseToolStripMenuItem.Visible = false;
                    deleteToolStripMenuItem.Visible = false;
                    toolStripSeparator1.Visible = false;
                }

                toolStripStatusLabelUserType.Text = userType.ToString();

                if (userType == USERTYPE.ADMIN)
                {
                    importFromToolStripMenuItem.Enabled = false;
                    importFromToolStripMenuItem.Visible = true;
                }
                else
                {
                    importFromToolStripMenuItem.Visible = false;
                }
            }
            catch(Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Merges a standard .config file into the open one. The user picks the section that
        /// receives appSettings values, and database is left out of the choices because connection
        /// strings always merge into that section.
        /// </summary>
        private void importFromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog
                {
                    InitialDirectory = @"C:\",
                    Title = "Browse Config Files",
                    CheckFileExists = true,
                    CheckPathExists = true,
                    DefaultExt = "config",
                    Filter = "config files (*.config)|*.config",
                    FilterIndex = 2,
                    RestoreDirectory = true,
                    ShowReadOnly = true
                };

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    String strMergeFileName = dlg.FileName;

                    SectionSelection dlgSec = new SectionSelection();

                    List<String> lstSections = new List<String>();

                    // Collects distinct section names in list order, excluding database;
                    // duplicates are dropped using an exact-case comparison.
                    foreach(KeyValueData p in lstKeyValueData)
                    {
                        if(! lstSections.Contains(p.strSection) && !p.strSection.Equals("database", StringComparison.OrdinalIgnoreCase))
                        {
                            lstSections.Add(p.strSection);
                        }
                    }

                    dlgSec.fnSetValue(lstSections);

                    if(dlgSec.ShowDialog() == DialogResult.OK)
                    {
                        fnMergeFile(strMergeFileName, dlgSec.strSelectedSection);
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Merges appSettings add elements into the chosen section, falling back to the common
        /// section, and connectionStrings add elements into the database section. Only values that
        /// differ are changed, and their rows are tinted and marked Merged. Unknown keys are added
        /// after a Yes prompt. An exception, such as an add element missing an attribute, stops the
        /// merge, but changes already made remain.
        /// </summary>
        private void fnMergeFile(String strMergeFileName,String strSelectedSection)
        {
            try
            {
                String strMergeFileContent = File.ReadAllText(strMergeFileName, Encoding.UTF8);

                XmlDocument mergeDoc = new XmlDocument();
                // External resources referenced by the merge file are not resolved.
                mergeDoc.XmlResolver = null;
                
                mergeDoc.LoadXml(strMergeFileContent);

                XmlNodeList appSettingAddNodes = mergeDoc.SelectNodes("/configuration/appSettings/add");

                foreach(XmlNode appsettingNode in appSettingAddNodes)
                {
                    String strKey = appsettingNode.Attributes["key"].Value;
                    String strValue = appsettingNode.Attributes["value"].Value;
                    //now search if this key exists in current key

                    Boolean bKeyFound = false;
                    String strDecryptedValue = "";
                    Boolean bSaveEncrypted = true;
                    
                    // Follows the same rule as fnReadFile: an empty DecryptText result means plain
                    // text, which is kept as-is with bSaveEncrypted false. Otherwise the decrypted
                    // text is kept and is encrypted on save. Empty values stay empty with
                    // bSaveEncrypted left true.
                    if(!String.IsNullOrEmpty(strValue))
                    {
                        //decrypt is value encrypted
                        strDecryptedValue = ConfigReader.ConfigReader.DecryptText(strValue,"");

                        if(String.IsNullOrEmpty(strDecryptedValue))
                        {
                            strDecryptedValue = strValue;
                            bSaveEncrypted = false;
                        }
                    }

                    else
                    {
                        strDecryptedValue = "";
                    }

                    // The first pass searches only the selected section, comparing key and section
                    // case-insensitively, and the first match wins.
                    for (int index = 0; index < lstKeyValueData.Count;index++)
                    {
                        if (lstKeyValueData[index].strKey.Equals(strKey, StringComparison.OrdinalIgnoreCase) && lstKeyValueData[index].strSection.Equals(strSelectedSection,StringComparison.OrdinalIgnoreCase))
                        {
                            // Equals is case-sensitive, so a value that differs only in case still
                            // counts as a change. A key with an unchanged value is still marked as
                            // found, which stops the fallback search and the add prompt.
                            if(!lstKeyValueData[index].strValue.Equals(strDecryptedValue))
                            {
                                lstKeyValueData[index].strOldValue = lstKeyValueData[index].strValue;
                                lstKeyValueData[index].strValue = strDecryptedValue;
                                lstKeyValueData[index].bSavedEncrypted = bSaveEncrypted;
                                bModified = true;

                                // Each entry's index names its row, which is how the model change
                                // is mirrored in the view.
                                listViewKeyValue.Items[lstKeyValueData[index].index].SubItems[1].Text = lstKeyValueData[index].strValue;
                                listViewKeyValue.Items[lstKeyValueData[index].index].SubItems[2].Text = "Merged";
                                listViewKeyValue.Items[lstKeyValueData[index].index].SubItems[5].Text = bSaveEncrypted.ToString();
                                // Merged rows are tinted with black at alpha 77 of 255, about 30
                                // percent, and given white text.
                                listViewKeyValue.Items[lstKeyValueData[index].index].BackColor = Color.FromArgb(77, Color.Black);
                                listViewKeyValue.Items[lstKeyValueData[index].index].ForeColor = Color.White;
                            }

                            bKeyFound = true;

                            break;
                        }
                    }

                    if (!bKeyFound)
                    {
                        //if not found in specific section. try to find it common
                        for (int index = 0; index < lstKeyValueData.Count; index++)
                        {
                            // A key not found in the chosen section is looked up in the common
                            // section, so a shared setting is updated where it already lives.
                            if (lstKeyValueData[index].strKey.Equals(strKey, StringComparison.OrdinalIgnoreCase) && lstKeyValueData[index].strSection.Equals("common", StringComparison.OrdinalIgnoreCase))
                            {
                                if (!lstKeyValueData[index].strValue.Equals(strDecryptedValue))
                                {
                                    lstKeyValueData[index].strOldValue = lstKeyValueData[index].strValue;
                                    lstKeyValueData[index].strValue = strDecryptedValue;
                                    lstKeyValueData[index].bSavedEncrypted = bSaveEncrypted;
                                    bModified = true;

                                    listViewKeyValue.Items[lstKeyValueData[index].index].SubItems[1].Text = lstKeyValueData[index].strValue;
                                    listViewKeyValue.Items[lstKeyValueData[index].index].SubItems[2].Text = "Merged";
                                    listViewKeyValue.Items[lstKeyValueData[index].index].SubItems[5].Text = bSaveEncrypted.ToString();
                                    listViewKeyValue.Items[lstKeyValueData[index].index].BackColor = Color.FromArgb(77, Color.Black);
                                    listViewKeyValue.Items[lstKeyValueData[index].index].ForeColor = Color.White;

                                }

                                bKeyFound = true;
                                break;
                            }
                        }
                    }

                    if (!bKeyFound)
                    {
                        // Unknown keys are added only after confirmation, with support editing on
                        // and no password masking.
                        if (MessageBox.Show("Cannot find existing value for \r\n\r\n" + strKey + "\r\n\r\nDo you want to add this key to the config file?", "Missing Field", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            KeyValueData p = new KeyValueData();
                            p.strSection = strSelectedSection;
                            p.strKey = strKey;
                            p.strValue = strDecryptedValue;
                            p.bAllowSupportEditing = true;
                            p.bPasswordField = false;
                            p.bSavedEncrypted = bSaveEncrypted;

                          // The new list position is the last entry's index plus one, so a hidden
                          // last entry (index -1) puts the new entry at the front, and an empty
                          // list makes Last throw. Lookups use the index that fnAddMergedRow sets.
                          lstKeyValueData.Insert(lstKeyValueData.Last().index+1,p);
                            fnAddMergedRow(p);
                     
                            bModified = true;
                        }
                    }
                }

                // Connection strings use the name and connectionString attributes and are matched
                // only within the database section, with no common fallback.
                XmlNodeList connectionStringAddNodes = mergeDoc.SelectNodes("/configuration/connectionStrings/add");

                foreach (XmlNode connectionStringNode in connectionStringAddNodes)
                {
                    String strKey = connectionStringNode.Attributes["name"].Value;
                    String strValue = connectionStringNode.Attributes["connectionString"].Value;
                    //now search if this key exists in current key

                    Boolean bKeyFound = false;
                    String strDecryptedValue = "";
                    Boolean bSaveEncrypted = true;

                    if (!String.IsNullOrEmpty(strValue))
                    {
                        strDecryptedValue = ConfigReader.ConfigReader.DecryptText(strValue,"");
                                       
                        if (String.IsNullOrEmpty(strDecryptedValue))
                        {
                            strDecryptedValue = strValue;
                            bSaveEncrypted = false;
                        }
                    }

                    else
                    {
                        strDecryptedValue = "";
                    }

                    for (int index = 0; index < lstKeyValueData.Count; index++)
                    {
                        if (lstKeyValueData[index].strKey.Equals(strKey, StringComparison.OrdinalIgnoreCase) && lstKeyValueData[index].strSection.Equals("database", StringComparison.OrdinalIgnoreCase))
                        {
                            if (!lstKeyValueData[index].strValue.Equals(strDecryptedValue))
                            {
                                lstKeyValueData[index].strOldValue = lstKeyValueData[index].strValue;
                                lstKeyValueData[index].strValue = strDecryptedValue;
                                lstKeyValueData[index].bSavedEncrypted = bSaveEncrypted;
                                bModified = true;

                                listViewKeyValue.Items[lstKeyValueData[index].index].SubItems[1].Text = strDecryptedValue;
                                listViewKeyValue.Items[lstKeyValueData[index].index].SubItems[2].Text = "Merged";
                                listViewKeyValue.Items[lstKeyValueData[index].index].BackColor = Color.FromArgb(77, Color.Black);
                                listViewKeyValue.Items[lstKeyValueData[index].index].ForeColor = Color.White;
                            }

                            bKeyFound = true;
                            break;
                        }
                    }

                    if (!bKeyFound)
                    {
                        if (MessageBox.Show("Cannot find existing value for \r\n\r\n" + strKey + "\r\n\r\nDo you want to add this key to the config file?", "Missing Field", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            KeyValueData p = new KeyValueData();
                            p.strSection = "database";
                            p.strKey = strKey;
                            p.strValue = strDecryptedValue;
                            p.bAllowSupportEditing = true;
                            p.bPasswordField = false;
                            p.bSavedEncrypted = bSaveEncrypted;
                            lstKeyValueData.Insert(lstKeyValueData.Last().index + 1, p);
                            fnAddMergedRow(p);

                            bModified = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage("The application has generated an exception. Please report the following to the development team:\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Appends a row for a merged entry at the bottom of the view and overwrites p.index with
        /// that row number. Item styling stays on here, so the dark tint covers every cell of the
        /// row.
        /// </summary>
        private void fnAddMergedRow(KeyValueData p)
        {
            ListViewItem lvItem = listViewKeyValue.Items.Add(p.strKey);
            lvItem.SubItems.Add(p.strValue);
            lvItem.SubItems.Add("Merged");
            lvItem.SubItems.Add(p.strSection);
            lvItem.SubItems.Add(p.bAllowSupportEditing.ToString());
            lvItem.SubItems.Add(p.bSavedEncrypted.ToString());
            lvItem.BackColor = Color.FromArgb(77, Color.Black);
            lvItem.ForeColor = Color.White;
            p.index = lvItem.Index;
        }

        /// <summary>
        /// Shows a box with the old and new values beside the pointer for entries changed in this
        /// session; strOldValue is set only by edits and merges, never by reading the file. For
        /// other rows the box collapses. The offset of half the cursor size plus one pixel keeps
        /// the box clear of the pointer, and its size is measured from its text.
        /// </summary>
        private void listViewKeyValue_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            int nIndexSelected = e.Item.Index;

            // Find returns null when no entry has this row index, and the box is then left as it
            // is.
            KeyValueData p = lstKeyValueData.Find(m => m.index == nIndexSelected);

            if (p != null)
            {
                if (!String.IsNullOrEmpty(p.strOldValue) && !String.IsNullOrEmpty(e.Item.SubItems[5].Text))
                {
                    Point cursorPos = Cursor.Position;
                    cursorPos = this.PointToClient(cursorPos);

                    textBoxOldValue.Text = "Old Value:\r\n" + p.strOldValue + "\r\n\r\nNew Value:\r\n" + p.strValue + "\r\n\r\n";
                    textBoxOldValue.Left = cursorPos.X + Cursor.Size.Width / 2 + 1;
                    textBoxOldValue.Top = cursorPos.Y + Cursor.Size.Height / 2 + 1;

                    Size size = TextRenderer.MeasureText(textBoxOldValue.Text, textBoxOldValue.Font);
                    textBoxOldValue.Width = size.Width;
                    textBoxOldValue.Height = size.Height;
                }
                else
                {
                    textBoxOldValue.Width = 0;
                    textBoxOldValue.Height = 0;
                }
            }
        }

        /// <summary>
        /// Collapses the box whenever the pointer leaves the list.
        /// </summary>
        private void listViewKeyValue_MouseLeave(object sender, EventArgs e)
        {
            textBoxOldValue.Width = 0;
            textBoxOldValue.Height = 0;
        }

        /// <summary>
        /// OrderBy on strings uses the default culture-aware comparison. fnReload then rebuilds all
        /// rows, which reassigns every index and clears the status marks. bModified is not touched,
        /// so pending changes are still saved.
        /// </summary>
        private void sortByAttributeNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lstKeyValueData = lstKeyValueData.OrderBy(p => p.strKey).ToList();
            sortByAttributeNameToolStripMenuItem.Checked = true;
            sortBySectionToolStripMenuItem.Checked = false;
            fnReload();
        }

        /// <summary>
        /// Reorders by section in the same way; the stable sort keeps the previous order within
        /// each section.
        /// </summary>
        private void sortBySectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lstKeyValueData = lstKeyValueData.OrderBy(p => p.strSection).ToList();
            sortByAttributeNameToolStripMenuItem.Checked = false;
            sortBySectionToolStripMenuItem.Checked = true;
            fnReload();
        }

        /// <summary>
        /// Rebuilds the list view from lstKeyValueData in list order. Each shown entry gets its new
        /// row number in index, and entries with showRecord false get -1. Non-database password
        /// fields show a fixed mask, database values get PWD= masking, and the status column starts
        /// empty.
        /// </summary>
        private void fnReload()
        {
            listViewKeyValue.Items.Clear();

            for (int nIndex = 0; nIndex < lstKeyValueData.Count; nIndex++)
            {
                if (lstKeyValueData[nIndex].showRecord)
                {
                    KeyValueData p = lstKeyValueData[nIndex];

                    if (!p.strSection.Equals("database", StringComparison.OrdinalIgnoreCase))
                    {
                        ListViewItem lvItem = listViewKeyValue.Items.Add(p.strKey);

                        if (!lstKeyValueData[nIndex].bPasswordField)
                        {
                            lvItem.SubItems.Add(p.strValue);
                        }
                        else
                        {
                            lvItem.SubItems.Add("************************");
                        }

                        lvItem.SubItems.Add("");
                        lvItem.SubItems.Add(p.strSection);
                        lvItem.SubItems.Add(p.bAllowSupportEditing.ToString());
                        lvItem.SubItems.Add(p.bSavedEncrypted.ToString());

                        lstKeyValueData[nIndex].index = lvItem.Index;
                    }
                    else
                    {

                        ListViewItem lvItem = listViewKeyValue.Items.Add(p.strKey);

                        String db = p.strValue;

                        int index = db.ToUpper().IndexOf("PWD=");
                        if (index >= 0)
                        {
                            db = db.Substring(0, index + 4) + "***************";
                        }

                        lvItem.SubItems.Add(db);
                        lvItem.SubItems.Add("");
                        lvItem.SubItems.Add(p.strSection);
                        lvItem.SubItems.Add(p.bAllowSupportEditing.ToString());
                        lvItem.SubItems.Add(p.bSavedEncrypted.ToString());

                        lstKeyValueData[nIndex].index = lvItem.Index;
                    }
                }
                else
                {
                    // An index of -1 keeps hidden entries out of Find lookups and out of the
                    // shifts done by insert and delete, which only touch indices at or above a
                    // real row.
                    lstKeyValueData[nIndex].index = -1;
                }
            }
        }

        /// <summary>
        /// Empties the in-memory change history and marks the file modified, so the next save
        /// writes a history holding only the backup line and the new note. The empty-list check
        /// treats a file with no visible rows as not open.
        /// </summary>
        private void clearAllCommentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(listViewKeyValue ==null || listViewKeyValue.Items == null || listViewKeyValue.Items.Count <= 0)
            {
                MessageBox.Show("File not open");
            }
            else
            {
                strChangeDetails = "";
                bModified = true;
            }
        }

        /// <summary>
        /// The Delete key runs the same confirm-and-delete path as the menu item.
        /// </summary>
        private void listViewKeyValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                fnDelete();
            }
        }
    }
}
