using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;

namespace FenlaLia
{
    /// <summary>
    /// This is the main form for Elrevan's interactive Options dialog.
    /// </summary>
    public partial class PrefsForm : Form
    {
        /// <summary>
        /// Callback to tidy up and save prefs to custom rules path if a path is defined, and selections have changed.
        /// </summary>
        private void StorePrefsOnPathButton(object sender, EventArgs e)
        {
            // A search path of only whitespace counts as empty.
            if (string.IsNullOrEmpty(uRulesSearchPathsTextBox.Text.Trim()))
            {
                MessageBox.Show(this,
                    "Please specify a custom folder for these preferences to be written into - this information needs to be entered into the 'Search Paths' field on the General Settings tab.",
                    "Elrevan");
                return;
            }

            // FindRulesFile also searches the fixed fallback folders, so a file found there
            // triggers this prompt too. Answering Yes discards every change made in this session.
            string customFile = FindRulesFile("PrefSets.xml");
            if (!string.IsNullOrEmpty(customFile)
                && (MessageBox.Show(this,
                    "A preference file already exists on your rules path." + Environment.NewLine
                  + Environment.NewLine
                  + "Do you want to use the preferences from this file? (any changes made in this session will be undone)",
                    "Elrevan",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question)
                    == DialogResult.Yes))
            {
                // Both fields are cleared before reloading; a kept mPrefSetRoot would still point
                // into the discarded document.
                mPrefsXml = null;
                mPrefSetRoot = null;
                LoadBasePrefs();
                // The path typed in this session is written back so the reloaded prefs carry it.
                SetPref("Misc", "RulesPath", uRulesSearchPathsTextBox.Text.Trim(), null);
                InitControls();
                return;
            }

            // The confirmation is asked only when no Prefs.xml is found in any searched folder;
            // otherwise the export goes ahead directly.
            if (string.IsNullOrEmpty(FindRulesFile("Prefs.xml"))
                && (MessageBox.Show(this,
                        "This will transfer your comment-style preferences into a file in the first folder on your Rules path, allowing it to be checked into source control etc."
                        + Environment.NewLine + Environment.NewLine + "This file will be used in future for storing those preferences."
                        + Environment.NewLine + Environment.NewLine + "Are you sure you wish to do this?",
                        "Elrevan",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question)
                        != DialogResult.Yes))
            {
                return;
            }

            (sender as Button).ForeColor = Color.DarkGreen;
            if (ApplySettings(true))
            {
                // Looked up again because the file may only just have been created.
                customFile = FindRulesFile("PrefSets.xml");
                MessageBox.Show(this,
                    "Your preferences will now be stored automatically to " + customFile, "Elrevan");
            }
        }

        /// <summary>
        /// Internal routine that stores the current preferences to the 'PrefSets.xml' file on the Rules Search Path,
        /// if such a file already exists or creation of the file is forced.
        /// If the PrefSets/PrefSets.xml file doesn't exist, one will be created in the first folder found on the
        /// filter path that exists, or the first folder if none of them do (all variables are expanded before testing
        /// for folder presence). Any folders that cannot be created will obviously fail to be written to and the op will fail.
        /// </summary>
        /// <returns>True if all goes well, false if not.</returns>
        private bool ExportPrefsToCustomFile(bool forceCreateFile)
        {
            string customFile = string.Empty;
            try
            {
                string leaf = "PrefSets.xml";
                // Without force, a missing file means there is nothing to keep in step, and that
                // counts as success.
                if (!forceCreateFile && string.IsNullOrEmpty(FindRulesFile(leaf)))
                {
                    return true;
                }

                string[] folders = uRulesSearchPathsTextBox.Text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                // find existing prefs file if possible:
                customFile = FindRulesFile(leaf);
                // An existing file may sit in one of FindRulesFile's fallback folders rather than
                // on the search path, and is then overwritten there.
                if (string.IsNullOrEmpty(customFile))
                {
                    for (int i = 0; i < folders.Length; ++i)
                    {
                        // With reporting on, an unexpandable variable in any folder tried before
                        // an existing one shows a message and ends the export with false.
                        string folder = ExpandVarsInPath(folders[i], true);
                        if (string.IsNullOrEmpty(folder))
                        {
                            return false;
                        }
                        if (System.IO.Directory.Exists(folder))
                        {
                            customFile = Path.Combine(folder, leaf);
                            break;
                        }
                    }
                    // No listed folder exists, so the first one is created. A failed create is
                    // ignored here; the Save below then throws and the outer handler deals with
                    // it.
                    if (string.IsNullOrEmpty(customFile))
                    {
                        string folder = ExpandVarsInPath(folders[0], true);
                        if (string.IsNullOrEmpty(folder))
                        {
                            return false;
                        }

                        customFile = Path.Combine(folder, leaf);
                        try
                        {
                            System.IO.Directory.CreateDirectory(folder);
                        }
                        catch
                        {
                        }
                    }
                }

                mPrefsXml.Save(customFile);
            }
            catch
            {
                // Only forced exports report a failure; an unforced failure is swallowed and still
                // returns true.
                if (forceCreateFile)
                {
                    MessageBox.Show(this, "Note: The Elrevan Prefs couldn't be copied to '"
                        + customFile + "'." + Environment.NewLine + "If this file is under Source Control and you wish to update it, "
                        + "please make sure it is checked out before saving your settings.",
                        "Elrevan Options", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Find a rules file on the rules search path, or if that is not defined on an alternate path
        /// </summary>
        internal string FindRulesFile(string leafName, bool checkIfFileExists = true)
        {
            // Search order is the Rules search path, then the prefs folder, the prefs app folder
            // and the startup folder, and the first existing folder holding the file wins. Empty
            // segments are dropped, so an empty search path falls through to the fixed folders.
            string[] folders = (uRulesSearchPathsTextBox.Text + ";" + GetPrefsFolder()
                                + ";" + GetPrefsAppFolder() + ";" + Application.StartupPath)
                                .Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string farg in folders)
            {
                // Variables are expanded without reporting, so a folder with an unexpandable
                // variable fails the existence test and is skipped.
                string folder = ExpandVarsInPath(farg);
                if (System.IO.Directory.Exists(folder))
                {
                    folder = Path.Combine(folder, leafName);
                    // With checkIfFileExists false, this returns the leaf in the first existing
                    // folder whether or not the file is there.
                    if (!checkIfFileExists || File.Exists(folder))
                    {
                        return folder;
                    }
                }
            }
            // No folder qualified.
            return string.Empty;
        }


        /// <summary>
        /// Expand <project> and <solution> in the path, and optionally check for any other unexpanded % variables and inform the user/return an empty string if any remain.
        /// </summary>
        private string ExpandVarsInPath(string path, bool reportUnexpandedVars = false)
        {
            string result = path.Trim();

            string solPath = null, solName = null, prjPath = null, prjName = null;
            if (!string.IsNullOrEmpty(Program.mSolutionPath))
            {
                solPath = Path.GetDirectoryName(Program.mSolutionPath);
                solName = Path.GetFileNameWithoutExtension(Program.mSolutionPath);
            }
            
            if (!string.IsNullOrEmpty(Program.mProjectPath))
            {
                prjPath = Path.GetDirectoryName(Program.mProjectPath);
                prjName = Path.GetFileNameWithoutExtension(Program.mProjectPath);
            }

            // Tokens are replaced before environment expansion. Tokens with no loaded solution or
            // project are left for that expansion and the check below. Example: with solution
            // "C:\Src\App.sln", "%SolutionPath%\Rules" becomes "C:\Src\Rules".
            if (!string.IsNullOrEmpty(solName))
            {
                result = ReplaceNoCase(result, "%solutionName%", solName);
            }
            if (!string.IsNullOrEmpty(solPath))
            {
                result = ReplaceNoCase(result, "%solutionPath%", solPath);
            }
            if (!string.IsNullOrEmpty(prjName))
            {
                result = ReplaceNoCase(result, "%projectName%", prjName);
            }
            if (!string.IsNullOrEmpty(prjPath))
            {
                result = ReplaceNoCase(result, "%projectPath%", prjPath);
            }
          
            result = Environment.ExpandEnvironmentVariables(result);
            // Any '%' left after expansion counts as an unexpanded variable, including a literal
            // percent sign in a folder name.
            if (reportUnexpandedVars && result.Contains("%"))
            {
                MessageBox.Show(this, "The first folder in the 'Search Paths' field " 
                    + "(on the General Settings tab) contains a %variable% that cannot be "
                    + "expanded. Please check that you have a valid Solution/Project loaded "
                    + "or that the environment variable you are using is set.",
                    "Elrevan");
                return string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Ordinal, case-insensitive, and only the first match is replaced. Example: ("a%X%b%x%",
        /// "%x%", "1") gives "a1b%x%".
        /// </summary>
        private string ReplaceNoCase(string source, string pattern, string replacement)
        {
            int x = source.IndexOf(pattern, StringComparison.OrdinalIgnoreCase);
            if (x < 0)
            {
                return source;
            }
            string s = string.Empty;
            if (x > 0)
            {
                s = source.Substring(0, x);
            }
            s += replacement;
            if (x + pattern.Length < source.Length)
            {
                s += source.Substring(x + pattern.Length);
            }
            return s;
        }

        /// <summary>
        /// Merge the contents of the specified preferences' element in an external file, completely overwriting the pref set in the Prefs object.
        /// </summary>
        private void MergeCustomFile(string leafname)
        {
            if (mPrefsXml == null)
            {
                return;
            }

            string path = FindRulesFile(leafname + ".xml");
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, DTDs and external entities referenced by the file are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load(path);
                var node = mPrefsXml.ImportNode(doc.DocumentElement, true);
                // Only an element already present under this name is replaced; when the current
                // prefs lack it, the file is ignored. The imported element keeps the file's own
                // root name, which need not equal leafname.
                var existing = mPrefsXml.DocumentElement[leafname];
                if (existing != null)
                {
                    mPrefsXml.DocumentElement.ReplaceChild(node, existing);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Search for all the optional user pref sets in PrefSets.xml on the rules path and add them to the current Prefs object
        /// </summary>
        private void MergePrefsFilesFromRulesPath()
        {
            string path = FindRulesFile("PrefSets.xml");
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);

                // When the current prefs are missing or have no children, the loaded file is
                // adopted whole, including its Misc element, which the merge below otherwise
                // skips.
                if (mPrefsXml == null || mPrefsXml.DocumentElement == null || !mPrefsXml.DocumentElement.HasChildNodes)
                {
                    mPrefsXml = doc;
                    return;
                }
                var docNodeList = new List<XmlElement>(64);

                // collect XmlElements from the loaded file first, merging entries with the same name, first entries take precedence over later ones.
                foreach (XmlNode n in doc.DocumentElement.ChildNodes)
                {
                    if (n.NodeType == XmlNodeType.Element)
                    {
                        XmlElement e = n as XmlElement;
                        if (e != null && e.Name != "Misc")   // Don't over-write old filter strings
                        {
                            bool add = true;
                            foreach (XmlElement c in docNodeList)
                            {
                                // Elements are matched by element name, and PrefSet elements by
                                // their name attribute too, compared case-insensitively as in
                                // FindPrefSet, so each set in the file is kept.
                                if (c.Name == e.Name && (e.Name != "PrefSet" || c.GetAttribute("name").Equals(e.GetAttribute("name"), StringComparison.OrdinalIgnoreCase)))
                                {
                                    add = false;
                                    break;
                                }
                            }
                            if (add)
                            {
                                docNodeList.Add(e);
                            }
                        }
                    }
                }
                // Reversing and then inserting each element at the front keeps the file's order.
                // Example: file children A, B give the list [A, B], reversed to [B, A]; B goes
                // first, then A goes before it, leaving A, B ahead of the untouched entries.
                docNodeList.Reverse();   // reverse so that the first entry in the file is first in the final pref file too.
                foreach (XmlElement c in docNodeList)
                {
                    var newNode = mPrefsXml.ImportNode(c, true);
                    // Every existing child with the same element name is removed, not just the
                    // first, so one imported element replaces all of its namesakes; a PrefSet
                    // only replaces the sets of its own name.
                    for (XmlNode oldNode = mPrefsXml.DocumentElement.FirstChild, nextNode; oldNode != null; oldNode = nextNode)
                    {
                        nextNode = oldNode.NextSibling;
                        var oldElement = oldNode as XmlElement;
                        if (oldElement != null && oldElement.Name == c.Name
                            && (c.Name != "PrefSet" || oldElement.GetAttribute("name").Equals(c.GetAttribute("name"), StringComparison.OrdinalIgnoreCase)))
                        {
                            mPrefsXml.DocumentElement.RemoveChild(oldNode);
                        }
                    }

                    mPrefsXml.DocumentElement.InsertBefore(newNode, mPrefsXml.DocumentElement.FirstChild);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Construct correct path to the quick setup exe
        /// </summary>
        private string GetQuickSetupExePath()
        {
            // The copy in the prefs folder takes precedence over the one beside the application.
            // An empty result makes the wizard buttons do nothing.
            string path = Path.Combine(GetPrefsFolder(), "ElrevanUtilsWizard.exe");
            if (File.Exists(path))
            {
                return path;
            }
            path = Path.Combine(Application.StartupPath, "ElrevanUtilsWizard.exe");
            if (File.Exists(path))
            {
                return path;
            }
            return string.Empty;
        }

        /// <summary>
        /// Run the quick setup tool
        /// </summary>
        private void uQuickSetupButton1_Click(object sender, EventArgs e)
        {
            LaunchQuickSetup();
        }

        private void uQuickSetupButton2_Click(object sender, EventArgs e)
        {
            LaunchQuickSetup();
        }

        private void LaunchQuickSetup()
        {
            string quickSetupExePath = GetQuickSetupExePath();
            if (string.IsNullOrEmpty(quickSetupExePath))
            {
                return;
            }

            ApplySettings(false);

            ProcessStartInfo quickSetupStartInfo = new ProcessStartInfo(quickSetupExePath)
            {
                UseShellExecute = true
            };
            Process processQuickSetup = Process.Start(quickSetupStartInfo);
            if (processQuickSetup != null)
            {
                // Polls once a second on the UI thread, so the dialog is blocked and does not
                // repaint until the wizard exits. Process.Start can return null when no new
                // process is started, and then there is no wait.
                while (!(processQuickSetup.HasExited))
                {
                    System.Threading.Thread.Sleep(1000);
                }
                processQuickSetup.Dispose();
            }
            System.Threading.Thread.Sleep(50);

            // Returning to global reads the tabs back and resets the headings. The document and
            // pref set are then cleared before InitControls rebuilds the controls.
            SelectNewLanguage(null);
            mPrefsXml = null;
            mPrefSetRoot = null;
            InitControls();
        }

        /// <summary>
        /// Convert a string preference value into a FollowWith value, or return the default value if not a valid option
        /// </summary>
        private FollowWith ReadFollowWith(XmlElement prefXml, string entry, FollowWith defaultValue)
        {
            if (prefXml != null && prefXml[entry] != null)
            {
                // Matching is case-insensitive, with "none"/"nothing" and "tab"/"indent" as
                // aliases. A missing attribute reads as an empty string and, like any unknown
                // value, yields the default.
                switch (prefXml[entry].GetAttribute("value").ToLowerInvariant())
                {
                    case "none": return FollowWith.Nothing;
                    case "nothing": return FollowWith.Nothing;
                    case "space": return FollowWith.Space;
                    case "tab": return FollowWith.Indent;
                    case "indent": return FollowWith.Indent;
                    case "align": return FollowWith.AlignColumn;
                    case "newline": return FollowWith.Newline;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Convert a FollowWith preference value into a string pref value.
        /// </summary>
        private void WriteFollowWithPref(string entryName, FollowWith prefValue, XmlElement rootXml = null)
        {
            if (rootXml == null)
            {
                rootXml = mPrefsXml.DocumentElement;
            }
            XmlElement xmlCat = GetCatXml("Format", true, rootXml);
            if (xmlCat != null)
            {
                var xmlPref = xmlCat[entryName];
                if (xmlPref == null)
                {
                    // The element is created by mPrefsXml even when rootXml is passed, so rootXml
                    // must belong to mPrefsXml or AppendChild throws.
                    xmlPref = mPrefsXml.CreateElement(entryName);
                    xmlCat.AppendChild(xmlPref);
                }
                // Always writes the canonical spelling, so aliases such as "none" or "tab" become
                // "Nothing" or "Indent" on the next save. Enum values not listed are written as
                // "Nothing".
                xmlPref.SetAttribute("value", FollowWithToString(prefValue));
            }
        }

        private string FollowWithToString(FollowWith follow)
        {
            switch (follow)
            {
                case FollowWith.Space: return "Space";
                case FollowWith.Indent: return "Indent";
                case FollowWith.AlignColumn: return "Align";
                case FollowWith.Newline: return "Newline";
                default: return "Nothing";
            }
        }

        /// <summary>
        /// Callback when one of the single entry-follow-text combos is changed
        /// </summary>
        private void EntryFollowTagComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePreview(true);
        }

        /// <summary>
        /// Callback when one of the follow-text combos is changed
        /// </summary>
        private void FollowComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePreview(true);
        }

        /// <summary>
        /// Callback when the Entry suppress-newlines checkbox is changed
        /// </summary>
        private void EntrySuppressNewlines_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePreview(true);
            // The single-line follow combos are enabled only while newline insertion is suppressed
            // for entries or groups.
            uSingleFollowTagComboBox.Enabled = mEntrySuppressNewlineInsertion || mGroupSuppressNewlineInsertion;
            uSingleFollowBodyComboBox.Enabled = mEntrySuppressNewlineInsertion || mGroupSuppressNewlineInsertion;
        }

        /// <summary>
        /// Callback when the Line suppress-newlines checkbox is changed
        /// </summary>
        private void GroupSuppressNewlines_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePreview(true);
            uSingleFollowTagComboBox.Enabled =mEntrySuppressNewlineInsertion || mGroupSuppressNewlineInsertion;
            uSingleFollowBodyComboBox.Enabled =mEntrySuppressNewlineInsertion || mGroupSuppressNewlineInsertion;
        }

        /// <summary>
        /// Callback when the group alignment checkbox is changed
        /// </summary>
        private void AlignGroupsToSameColumnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePreview(true);
        }

        /// <summary>
        /// Callback when the acronym replacements checkbox is changed
        /// </summary>
        private void AutoDocReplsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            uAcronymButton.Enabled = uAutoDocReplsCheckBox.Checked;
        }

        /// <summary>
        /// Callback when the context menu list needs populating
        /// </summary>
        private void DocStyleDropMenu_Click(object sender, EventArgs e)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem item = new ToolStripMenuItem("Edit Global Settings");
            item.Tag = "_global";
            // The global item is ticked when no set is selected or the selected root is the
            // document element named Prefs.
            item.Checked = (mPrefSetRoot == null || mPrefSetRoot.Name == "Prefs");
            Font menuItemFont = item.Font;
            Font boldMenuItemFont = new Font(menuItemFont, FontStyle.Bold);
            item.Font = boldMenuItemFont;
            item.Click += LanguageEditItem_Click;
            menu.Items.Add(item);
            menu.Items.Add(new ToolStripSeparator());

            // mLangList is a flat array of pairs, a name followed by its file extensions, so its
            // length must be even.
            for (int i = 0; i < mLangList.Length; i += 2)
            {
                string lang = mLangList[i];
                ToolStripMenuItem parent = new ToolStripMenuItem();
                parent.Text = lang;
                parent.Checked = (mPrefSetRoot != null && mPrefSetRoot.GetAttribute("name") == lang);
                bool havePrefData = (FindPrefSet(lang, false) != null);
                // Bold marks the global item and any language that already has its own pref set.
                parent.Font = (havePrefData ? boldMenuItemFont : menuItemFont);
                ToolStripMenuItem subitem = new ToolStripMenuItem(havePrefData ? "Edit settings" : "Override these settings for " + lang);
                subitem.Tag = lang;
                subitem.Font = menuItemFont;
                subitem.Click += LanguageEditItem_Click;
                parent.DropDownItems.Add(subitem);
                subitem = new ToolStripMenuItem("Clear settings (use global settings for " + lang + ")");
                subitem.Tag = lang;
                subitem.Font = menuItemFont;
                subitem.Enabled = havePrefData;
                subitem.Click += LanguageClearItem_Click;
                parent.DropDownItems.Add(subitem);
                menu.Items.Add(parent);
            }
            menu.Show(new Point((Cursor.Position.X - 4), Cursor.Position.Y - 4));
        }

        /// <summary>
        /// Handler for when the Edit item is selected from the menu - switches the Style and Format tabs to editing the chosen language's settings
        /// </summary>
        private void LanguageEditItem_Click(object sender, EventArgs e)
        {

            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null || item.Tag == null)
            {
                return;
            }
            string languageName = item.Tag as string;
            // The global item's tag maps to an empty string, which SelectNewLanguage and
            // FindPrefSet treat as the global set. mLangNotified also keys global under this empty
            // string.
            if (languageName == "_global")
            {
                languageName = string.Empty;
            }
            SelectNewLanguage(languageName);

            // Each selection shows its explanation only once, for as long as mLangNotified keeps
            // its entries.
            if (!mLangNotified.Contains(languageName))
            {
                mLangNotified.Add(languageName);
                if (string.IsNullOrEmpty(languageName))
                {
                    MessageBox.Show(this,
                        "You are now editing global settings on the Style and Format tabs. These "
                        + "will be used for all languages that you have not created specialised "
                        + "settings for.",
                        "Elrevan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this,
                        "You are now editing specialised settings for " + languageName + " on the Style and "
                        + "Format tabs, which will override the global settings when editing " + languageName + " code."
                        + Environment.NewLine + Environment.NewLine
                        + "To return to editing global settings or specialised settings for other "
                        + "languages, choose again from the drop-down menu.",
                        "Elrevan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Handler for when the Clear item is picked - remove previous section, if any
        /// </summary>
        private void LanguageClearItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null || item.Tag == null)
            {
                return;
            }
            string languageName = item.Tag as string;
            if (languageName == "_global" || string.IsNullOrEmpty(languageName))
            {
                return;   // Shouldn't be allowed to be set, anyway
            }
            // Switching to global first reads pending edits back into the language set and moves
            // mPrefSetRoot off it, so the set is detached only once nothing points at it.
            SelectNewLanguage(string.Empty);

            XmlElement el = FindPrefSet(languageName, false);
            if (el != null && el.ParentNode != null)
            {
                el.ParentNode.RemoveChild(el);
                MessageBox.Show(this,
                    "The specialised settings for " + languageName
                    + " have been cleared. The global settings will now apply when editing " + languageName + " code."
                    + Environment.NewLine + Environment.NewLine
                    + "The Style and Format tabs are now editing the global settings.",
                    "Elrevan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Select a new language inside the menu callback or the popup call
        /// </summary>
        private void SelectNewLanguage(string languageName)
        {
            Color menuColour = (string.IsNullOrEmpty(languageName) ? Color.DimGray : Color.DarkSlateBlue);
            bool isGlobal = string.IsNullOrEmpty(languageName);
            string suffix = string.Empty;
            if (!isGlobal)
            {
                suffix = " (" + languageName + ")";
            }

            // The wizard can only be launched while global settings are being edited.
            uQuickSetupButton1.Enabled = isGlobal;
            uQuickSetupButton2.Enabled = isGlobal;

            uCommentBlockStyleHeading.Text = "Comment-block style" + suffix;
            uCommentBlockStyleHeading.BackColor = menuColour;
            uDocEntryFormatHeading.Text = (isGlobal ? "Documentation Entry Formatting" : "Doc Entry Formatting" + suffix);
            uDocEntryFormatHeading.BackColor = menuColour;
            uSpecialCaseOverridesHeading.Text = "Special-case style overrides" + suffix;
            uSpecialCaseOverridesHeading.BackColor = menuColour;

            // read back the prefs before changing the prefset root over to the new selection.
            ReadBackDocStyleTab();
            ReadBackDocFormatTab();
            ReadBackLiveAidsTab();
            SetPref("DocComment", "ConvertEntities", CheckBoxToText(uConvertEntitiesOption));
            // Captured before the next FindPrefSet call, because that call creates the set when it
            // is missing and this would then always be false.
            bool firstTimeSetup = (FindPrefSet(languageName, false) == null);
            // now change the pref set and re-initialise the tab data.
            mPrefSetRoot = FindPrefSet(languageName, true);

            // For a new set, separator defaults are seeded only for Visual Basic, C and C++, C#
            // and Java; other languages keep whatever the combos show.
            if (firstTimeSetup)
            {
                // Set up a decent default Doc Style when setting up a completely new language
                switch (languageName)
                {
                    case "Visual Basic":
                        uSeparatorComboBox.Text = "'''-------------------------------------------------------------------------------------------------";
                        uBlankLineComboBox.Text = "''' ";
                        uSeparatorBComboBox.Text = "'''-------------------------------------------------------------------------------------------------";
                        break;
                    case "C and C++":
                    case "C#":
                        if (GetCommentStyleName(true) == "DocXml")
                        {
                            uSeparatorComboBox.Text = "////////////////////////////////////////////////////////////////////////////////////////////////////";
                            uBlankLineComboBox.Text = "/// ";
                            uSeparatorBComboBox.Text = "////////////////////////////////////////////////////////////////////////////////////////////////////";
                            break;
                        }
                        uSeparatorComboBox.Text = "/**";
                        uBlankLineComboBox.Text = " * ";
                        uSeparatorBComboBox.Text = " */";
                        break;
                    case "Java":
                        uSeparatorComboBox.Text = "/**";
                        uBlankLineComboBox.Text = " * ";
                        uSeparatorBComboBox.Text = " */";
                        break;
                }
                // Reading the tabs back after the root has switched stores the controls into the
                // new set. A new language therefore starts as a copy of the settings last shown,
                // with only the separator lines above replaced for the listed languages.
                ReadBackDocStyleTab();
                ReadBackDocFormatTab();
                ReadBackLiveAidsTab();
                SetPref("DocComment", "ConvertEntities", CheckBoxToText(uConvertEntitiesOption));
            }

            // The Doxygen prefix is stored into the set now selected, before its tabs are rebuilt.
            mDoxyPrefix = DoxygenPrefix();
            SetPref("Doxygen", "CommandPrefix", mDoxyPrefix);


            try
            {
                // Set only for the duration of the tab setup; the finally block clears it even if
                // setup throws.
                mSuppressCommentStyleComboChanges = true;
                SetUpDocStyleTab();
                SetUpDocFormatTab();
                uConvertEntitiesOption.Checked = GetPrefBool("DocComment", "ConvertEntities", true);
            }
            finally
            {
                mSuppressCommentStyleComboChanges = false;
            }
            UpdatePreview(false);
        }

        /// <summary>
        /// Find or create a PrefSet in the Prefs XML
        /// </summary>
        private XmlElement FindPrefSet(string languageName, bool createIfMissing)
        {
            EnsurePrefsDocExists();
            // Global settings live directly on the document element rather than in a PrefSet.
            if (languageName == "_global" || string.IsNullOrEmpty(languageName))
            {
                return mPrefsXml.DocumentElement;
            }
            foreach (var child in mPrefsXml.DocumentElement)
            {
                var el = child as XmlElement;
                // PrefSet names are compared case-insensitively.
                if (el != null && el.Name == "PrefSet" && el.GetAttribute("name").Equals(languageName, StringComparison.OrdinalIgnoreCase))
                {
                    return el;
                }
            }

            // A new set takes its filetypes from mLangList when the name is listed there, and is
            // appended after all existing children.
            if (createIfMissing)
            {
                XmlElement el = mPrefsXml.CreateElement("PrefSet");
                el.SetAttribute("name", languageName);

                for (int i = 0; i < mLangList.Length; i += 2)
                {
                    string lang = mLangList[i];
                    string exts = mLangList[i + 1];
                    if (lang.Equals(languageName, StringComparison.OrdinalIgnoreCase))
                    {
                        el.SetAttribute("filetypes", exts);
                        break;
                    }
                }

                mPrefsXml.DocumentElement.AppendChild(el);
                return el;
            }

            return null;
        }

        /// <summary>
        /// Callback for when an item in the main menu options item list is manually checked/unchecked (not via SetItemChecked).
        /// </summary>
        private void uMainMenuList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            mAreMenuOptionsChanged = true;
        }

        /// <summary>
        /// Callback for when an item in the context menu options item list is manually checked/unchecked (not via SetItemChecked).
        /// </summary>
        private void uContextMenuList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            mAreMenuOptionsChanged = true;
        }

        /// <summary>
        /// Custom colour callback routines
        /// </summary>
        private void uCustomFillColour_Click(object sender, EventArgs e)
        {
            // Clicking a swatch selects the custom colour option even if the dialog is then
            // cancelled.
            uCustomColourOption.Checked = true;
            uDefaultColourOption.Checked = false;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.AnyColor = true;
                dialog.FullOpen = true;
                dialog.SolidColorOnly = true;
                // A null field means no custom colour has been chosen yet, so the default is
                // offered.
                dialog.Color = (mDocBoxFillColour == null ? cDocBoxDefaultFillCol : (Color)mDocBoxFillColour);
                // The fill and border dialogs share their custom swatches through mCustomColours.
                dialog.CustomColors = mCustomColours;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    mCustomColours = dialog.CustomColors;
                    uCustomFillColour.BackColor = dialog.Color;
                    mDocBoxFillColour = dialog.Color;
                }
            }
        }

        private void uCustomBorderColour_Click(object sender, EventArgs e)
        {
            uCustomColourOption.Checked = true;
            uDefaultColourOption.Checked = false;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.AnyColor = true;
                dialog.FullOpen = true;
                dialog.SolidColorOnly = true;
                dialog.Color = (mDocBoxBorderColour == null ? cDocBoxDefaultBorderCol : (Color)mDocBoxBorderColour);
                dialog.CustomColors = mCustomColours;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    mCustomColours = dialog.CustomColors;
                    uCustomBorderColour.BackColor = dialog.Color;
                    mDocBoxBorderColour = dialog.Color;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
