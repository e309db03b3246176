/*
 * Fills the preferences dialog from an XML preferences document held in the static field
 * mPrefsXml, and writes the edited values back to disk. InitControls loads the base file only when
 * no document is held, merges further files, makes sure a document exists, and then copies each
 * stored value into its control before marking the form initialised. Every read and write goes
 * through GetCatXml and GetPrefXml, which create missing category and pref elements, so even
 * reading a pref adds an empty element to the document. ApplySettings checks the separator
 * choices, records paths in the registry, copies the controls back into the document, saves it,
 * exports the custom file and reports whether a restart is needed.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace FenlaLia
{
    public partial class PrefsForm : Form
    {
        #region Startup

        /// <summary>
        /// This method initialises the settings screen UI.
        /// </summary>
        private void InitControls()
        {
            // Stays false while the controls are being filled and is set to true only at the very
            // end of this method, after the menu-change flag has been cleared.
            mIsInitialised = false;

            // Font family names are compared exactly, so only a family named "Segoe UI" counts as
            // present. When it is absent, every control whose font name contains "Segoe" is
            // switched to Arial.
            bool fontIsPresent = false;

            var fonts = new InstalledFontCollection();
            foreach (var ff in fonts.Families)
                if (ff.Name == "Segoe UI") { fontIsPresent = true; break; }

            if (!fontIsPresent)
                CorrectFontsOnWindowsXP(this);

            // A small fixed-width font for the three separator combos, which are assigned it
            // below.
            var xmlFont = new Font("Consolas", 7.5f);

            // Because mPrefsXml is static, a document already in memory is reused and the file is
            // not read again. If the file is missing or fails to load, the field stays null and
            // EnsurePrefsDocExists below supplies an empty document.
            if (mPrefsXml == null)
                LoadBasePrefs();

            // The rules path is read again near the end of initialisation, so the text box finally
            // shows the value as it stands after the merges.
            uRulesSearchPathsTextBox.Text = GetPrefString("Misc", "RulesPath", String.Empty);
            MergeCustomFile(@"DocComment");
            MergeCustomFile(@"DocXml");
            MergeCustomFile(@"Doxygen");
            MergeCustomFile(@"Format");
            MergePrefsFilesFromRulesPath();

            EnsurePrefsDocExists();    // Ensure that prefs-doc always returns an XMLDocument for the subsequent code
            // Both quick-setup buttons depend on the same lookup: an empty or null path disables
            // both.
            string quickSetupExe = GetQuickSetupExePath();
            uQuickSetupButton1.Enabled = !String.IsNullOrEmpty(quickSetupExe);
            uQuickSetupButton2.Enabled = !String.IsNullOrEmpty(quickSetupExe);

            uSeparatorComboBox.Font = uSeparatorBComboBox.Font = uBlankLineComboBox.Font = xmlFont;

            // Index 0 is the starting selection for all three separator combos; ApplySettings
            // later rejects the case where all three show an entry beginning with "(no".
            uSeparatorComboBox.SelectedIndex = uSeparatorBComboBox.SelectedIndex = uBlankLineComboBox.SelectedIndex = 0;
            uUserNameComboBox.SelectedIndex = 0; // "Auto" User Name by default
            {
                // Reading creates the RulesPath element if it is missing, and writing it back
                // gives that element a value attribute, even when the path is empty.
                string rulesPath = GetPrefString("Misc", "RulesPath", String.Empty);
                SetPref("Misc", "RulesPath", rulesPath);
            }

            // A stored user name other than "Auto" is added to the list if it is not already
            // there; see FillCombo.
            FillCombo("Misc", "UserName", "Auto", uUserNameComboBox);
            FillCombo("Misc", "Language", "English (US)", uLanguageComboBox);

            SetUpDocStyleTab();

            // Index 1 of the combo stands for immediate deletion and index 0 for the default
            // behaviour.
            bool immediateDeleteInvalids = GetPrefBool("DocComment", "ImmediateDelete", false);
            if (immediateDeleteInvalids)
                uDeleteInvalidsCombo.SelectedIndex = 1;
            else
                uDeleteInvalidsCombo.SelectedIndex = 0;

            #region locale stuff

            // The pref holds a culture name, but the combo lists display names. A stored name such
            // as "fr-FR" selects that culture's display name; an empty or unknown name leaves the
            // placeholder selected.
            string rawCultureName = GetPrefString("DocComment", "DateCulture", String.Empty);
            uDateCultureCombo.Items.Clear();
            // Sorting is switched on before items are added, so the placeholder moves into sorted
            // position. That is why the selection is made by item object at the end and not by
            // index 0.
            uDateCultureCombo.Sorted = true;
            uDateCultureCombo.Items.Add("(Current culture)");
            object defaultItem = uDateCultureCombo.Items[0];
            foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.AllCultures))
            {
                // Cultures with an empty Name, such as the invariant culture, are skipped, so only
                // named cultures can be stored.
                if (!String.IsNullOrEmpty(ci.Name))
                {
                    uDateCultureCombo.Items.Add(ci.DisplayName);
                    if (ci.Name == rawCultureName)
                        defaultItem = ci.DisplayName;
                }
            }
            uDateCultureCombo.SelectedItem = defaultItem;

            #endregion // locale stuff

            #region Read Settings From XML into Interface

            string blockFormatNew = GetPrefString("DocXml", "BlockFormatNew", "FramedFlushFlowSingle");
            string blockFormatOld = GetPrefString("DocXml", "BlockFormatOld", "FramedFlushFlowSingle");
            string blockFormatForGroup = GetPrefString("DocXml", "BlockFormatForGroup", "Flowed");

            SetUpDocFormatTab();
            SetUpLiveAidsTab();

            uAutoDocReplsCheckBox.Checked = GetPrefBool("DocComment", "AutoDocReplacements", true);
            // The acronym button is only usable while automatic replacements are on.
            uAcronymButton.Enabled = uAutoDocReplsCheckBox.Checked;
            uStyleCopCheckBox.Checked = GetPrefBool("Variables", "StyleCop", false);

            uSuppressBriefTagCheckBox.Checked = GetPrefBool("Doxygen", "SuppressBriefTags", false);
            // The checkbox is the inverse of the stored flag: SuppressPrototypes = true leaves it
            // unchecked.
            uIncludePrototypeCheckbox.Checked = !GetPrefBool("Doxygen", "SuppressPrototypes", false);
            UpdateSuppressBriefTagUI();
            uDoxyFullClassDeclOption.Checked = GetPrefBool("Doxygen", "FullClassDecl", false);
            {
                bool suppressAuthor = false;
                bool suppressDate = false;
                // "-" is a marker meaning not set. Because GetPrefString returns the default for
                // empty values, an empty attribute also counts as not set.
                string suppressAuthorText = GetPrefString("DocComment", "SuppressAuthor", "-");
                string suppressDateText = GetPrefString("DocComment", "SuppressDate", "-");
                // The DocComment values are used only when both of them are set. If either is
                // missing, both flags come from the fallback: one shared DocXml flag, or two
                // separate Doxygen flags, chosen by IsDocXml. For example, SuppressAuthor="yes"
                // with no SuppressDate ignores the "yes" and takes both flags from the fallback.
                if (suppressAuthorText != "-" && suppressDateText != "-")
                {
                    suppressAuthor = StringToBool(suppressAuthorText, false);
                    suppressDate = StringToBool(suppressDateText, false);
                }
                else
                {
                    if (IsDocXml())
                        suppressAuthor = suppressDate = GetPrefBool("DocXml", "SuppressAuthorDate", false);
                    else
                    {
                        suppressAuthor = GetPrefBool("Doxygen", "SuppressAuthor", false);
                        suppressDate = GetPrefBool("Doxygen", "SuppressDate", false);
                    }
                }
                uAddAuthorCheckBox.Checked = !suppressAuthor;
                uAddDateCheckBox.Checked = !suppressDate;

                // The option is the inverse of the stored flag: PreserveExceptions defaults to
                // true, so the option starts unchecked.
                uRemoveExceptionsOption.Checked = !GetPrefBool("DocComment", "PreserveExceptions", true);

                // The stored template maps to a fixed index: "%classname%" gives 3,
                // "%classleafname%" gives 2 and "instance" gives 1. Anything else, including the
                // default "object", gives 0.
                string thisObjName = GetPrefString("DocComment", "ThisObjectName", "object");
                if (thisObjName == "%classname%")
                    uThisNamingComboBox.SelectedIndex = 3;
                else if (thisObjName == "%classleafname%")
                    uThisNamingComboBox.SelectedIndex = 2;
                else if (thisObjName == "instance")
                    uThisNamingComboBox.SelectedIndex = 1;
                else
                    uThisNamingComboBox.SelectedIndex = 0;

                uDuplicateBaseDocsCheckBox.Checked = GetPrefBool("DocComment", "DuplicateBaseDocs", true);

                uSeeAlsoForBasesCheckBox.Checked = GetPrefBool("DocComment", "AddSeeForBases", false);
                uSuppressForBasesCheckBox.Checked = GetPrefBool("DocComment", "SummaryOnlyForBases", false);

                uSeeAlsoForOverridesCheckBox.Checked = GetPrefBool("DocComment", "AddSeeForOverrides", false);
                uSuppressForOverridesCheckBox.Checked = GetPrefBool("DocComment", "SummaryOnlyForOverrides", false);

                // The boolean picks which of two item texts to select; SetComboSelection adds the
                // text to the list if it is not there.
                SetComboSelection(uOverrideSeeInheritComboBox, (GetPrefBool("DocComment", "GenerateInheritdoc", false) ? "inheritdoc" : "seealso"));

                uDocAllAddFileHeaderCheckBox.Checked = GetPrefBool("DocComment", "DocAllAddFileHeader", true);

                // A stored access level that is not in the list is appended and selected, so
                // values unknown to the UI survive a round trip.
                string accessLevels = GetPrefString("Format", "AccessLevelsToComment", "all");
                SetComboSelection(uAccessLevelCombo, accessLevels);
                uAccessCmdsCombo.SelectedIndex = GetPrefBool("Format", "AccessLevelsApplyToAllCmds", false) ? 1 : 0;
                uDeleteIllegalBlockOption.Checked = GetPrefBool("Format", "DeleteIllegalBlock", true);

                uDateFormatTextBox.Text = GetPrefString("DocComment", "DateFormat", "d");

                uLiveUpdateOption.Checked = GetPrefBool("DocComment", "LiveCommentUpdate", true);
                uLiveCreateCheckBox.Checked = GetPrefBool("DocComment", "LiveCommentCreation", true);
                uLiveTabNavOption.Checked = GetPrefBool("DocComment", "LiveTabNav", false);
                uConvertEntitiesOption.Checked = GetPrefBool("DocComment", "ConvertEntities", true);
                uTidyPasteCheckBox.Checked = GetPrefBool("DocComment", "TidyOnPaste", true);
                // This setting has no control; it is kept in a field and used outside this method.
                mConvertDoubleSlashComments = GetPrefBool("DocComment", "ConvertDoubleSlashComments", true);

                uOutliningOnOpenDocCheckbox.Checked = GetPrefBool("OutlineDocComment", "OnOpenDoc", false);
                uOutliningEatBlankLineCheckbox.Checked = GetPrefBool("OutlineDocComment", "EatTrailingBlank", true);
                uOutliningSkipFirstLineCheckbox.Checked = GetPrefBool("OutlineDocComment", "SkipFirstLine", true);

                uOutlineAttrOnOpenDocCheckBox.Checked = GetPrefBool("OutlineAttr", "OnOpenDoc", false);
                uOutlineAttrTrimBlanksCheckBox.Checked = GetPrefBool("OutlineAttr", "EatBlanks", true);

                uCbStripIndentCheckBox.Checked = GetPrefBool("CopyAsText", "StripIndent", true);
                {
                    // Zero or a negative number means the feature is off. In that case the
                    // checkbox is cleared and the text box shows 4, so re-enabling starts from a
                    // usable size. For example, 0 gives unchecked and "4", while 8 gives checked
                    // and "8". A non-numeric value falls back to 4 through GetPrefInt.
                    int tabSize = GetPrefInt("CopyAsText", "TabSize", 4);
                    uCbTabSizeCheckBox.Checked = (tabSize > 0);
                    if (tabSize < 1) tabSize = 4;
                    uCbTabSizeTextBox.Text = tabSize.ToString();
                }

                string cpaStyleText = GetPrefString("AddAccessMethods", "VarTemplate", String.Empty);
                // With no template stored, one is built from the member prefix. Prefix "m" gives
                // "mVarName"; no prefix gives "varName".
                if (String.IsNullOrEmpty(cpaStyleText))
                {
                    string prefix = GetPrefString("AddAccessMethods", "MemberPrefix", String.Empty);
                    cpaStyleText = String.IsNullOrEmpty(prefix) ? "varName" : prefix + "VarName";
                }
                SetComboSelection(uCpaNamingStyleCombo, cpaStyleText);

                uCpaMultiLineAutoProp.Checked = GetPrefBool("AddAccessMethods", "MultilineAutoProp", false);

                string cpaMethodStyle = GetPrefString("AddAccessMethods", "MethodTemplate", "GetVarName,SetVarName");
                SetComboSelection(uCpaMethodStyleCombo, cpaMethodStyle);

                string cpaParamStyle = GetPrefString("AddAccessMethods", "ParamTemplate", "varName");
                SetComboSelection(uCpaParamStyleCombo, cpaParamStyle);

                // Both menu lists are cleared before they are refilled, so reopening the dialog
                // does not duplicate the entries. The last argument is each command's default
                // state; in the context menu only AddDocComment defaults to shown.
                uMainMenuList.Items.Clear();
                AddShowInMenuOption(uMainMenuList, @"MM", @"AddDocComment", @"Add Doc Comment", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"DocThisScope", @"Document all in this Scope Block", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"DocThisFile", @"Document all in this File", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"DocThisProject", @"Document all in this Project", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"DocThisSolution", @"Document all in this Solution", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"DocAll", @"Process all in Chosen Files", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"DeleteDocsFromFile", @"Delete Docs from this File", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"ShowDocWindow", @"Show Documentation Viewer", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"Columnise", @"Align code into columns", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"OutlineDocComments", @"Hide Doc Comments using Outlining", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"ImplementMethod", @"Implement/Declare C++ method", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"AddAccessMethods", @"Create C++ Accessors", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"AddProperty", @"Create C# or C++/CLI Property", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"CopyAsText", @"Copy as Text", true);
                AddShowInMenuOption(uMainMenuList, @"MM", @"CheckForUpdates", @"Check for updates", true);

                uContextMenuList.Items.Clear();
                AddShowInMenuOption(uContextMenuList, @"CM", @"AddDocComment", @"Add Doc Comment", true);
                AddShowInMenuOption(uContextMenuList, @"CM", @"DocThisScope", @"Document all in this Scope Block", false);
                AddShowInMenuOption(uContextMenuList, @"CM", @"DocThisFile", @"Document all in this File", false);
                AddShowInMenuOption(uContextMenuList, @"CM", @"DocAll", @"Process all in Chosen Files", false);
                AddShowInMenuOption(uContextMenuList, @"CM", @"ShowDocWindow", @"Show Documentation Viewer", false);
                AddShowInMenuOption(uContextMenuList, @"CM", @"Columnise", @"Align code into columns", false);
                AddShowInMenuOption(uContextMenuList, @"CM", @"CopyAsText", @"Copy as Text", false);
                AddShowInMenuOption(uContextMenuList, @"CM", @"AddProperty", @"Create C# or C++/CLI Property", false);
                AddShowInMenuOption(uContextMenuList, @"CM", @"AddAccessMethods", @"Create C++ Accessors", false);
                AddShowInMenuOption(uContextMenuList, @"CM", @"ImplementMethod", @"Implement/Declare C++ method", false);

                #endregion // Read Settings From XML into Interface

                #region Final Initialisation

                uRulesSearchPathsTextBox.Text = GetPrefString("Misc", "RulesPath", String.Empty);

                uImAddDocCommentCheckBox.Checked = GetPrefBool("ImplementMethod", "AddDocComment", true);
                uImSwitchTONewCodeCheckBox.Checked = !GetPrefBool("ImplementMethod", "ReturnToOrigDoc", false);

                uColumniseMinWhitespace.Checked = GetPrefBool("Columnise", "MinimiseWhitespace", true);

                // If we can successfully find the rules on the search path, change the button colour
                if (!String.IsNullOrEmpty(FindRulesFile(@"DocComment.xml", true)))
                    uStorePrefsOnPathButton.ForeColor = Color.DarkGreen;

                // Each button on the advanced tab whose Tag holds a path turns green when a rules
                // file named after the last backslash-separated segment of that path plus ".xml"
                // is found. For example, a Tag of "Rules\DocXml" looks for "DocXml.xml".
                foreach (object controlObj in uDocAdvancedTab.Controls)
                {
                    Button button = controlObj as Button;
                    if (button != null)
                    {
                        string fileName = button.Tag as string;
                        if (!String.IsNullOrEmpty(fileName))
                        {
                            string[] nameParts = fileName.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                            fileName = nameParts[nameParts.Length - 1] + @".xml";
                            if (!String.IsNullOrEmpty(FindRulesFile(fileName, true)))
                                button.ForeColor = Color.DarkGreen;
                        }
                    }
                }

                // Calls the handler directly with null arguments so the controls that depend on
                // the brief-tag checkbox match its loaded state; the handler must therefore not
                // rely on its arguments.
                SuppressBriefTagCheckBox_CheckedChanged(null, null);

                // Cleared after the menu lists are filled, so ApplySettings shows the menu-restart
                // message only for changes made after initialisation.
                mAreMenuOptionsChanged = false;
                mIsInitialised = true;

                #endregion // Final Initialisation
            }
        }
        #endregion // Startup

        #region Base Read/Write Preferences from XML
        /// <summary>
        /// If the file is missing, mPrefsXml keeps whatever it held before. If loading fails
        /// part-way, the field is reset to null, so a partly loaded document is never kept. Setting
        /// XmlResolver to null stops the loader from fetching external DTDs or entities.
        /// </summary>
        private void LoadBasePrefs()
        {
            string prefsFilename = GetPrefsFilename();
            try
            {
                if (File.Exists(prefsFilename))
                {
                    mPrefsXml = new XmlDocument();
                    mPrefsXml.XmlResolver = null;
                    mPrefsXml.Load(prefsFilename);
                }
            }
            catch
            {
                mPrefsXml = null;
            }
        }

        private void AddShowInMenuOption(CheckedListBox menuList, string menuId, string cmdName, string uiText, bool defaultState)
        {
            // The check state shown in the list comes from the item's IsChecked, which is worked
            // out from the menu id, command name and default state.
            CmdItem item = new CmdItem(menuId, cmdName, uiText, defaultState);
            menuList.Items.Add(item, item.IsChecked);
        }

        /// <summary>
        /// Creates a document with an XML declaration and an empty Prefs root only when none is
        /// held; otherwise it does nothing. Every XML helper below relies on it.
        /// </summary>
        private static void EnsurePrefsDocExists()
        {
            if (mPrefsXml == null)
            {
                mPrefsXml = new XmlDocument();
                mPrefsXml.AppendChild(mPrefsXml.CreateXmlDeclaration("1.0", null, null));
                mPrefsXml.AppendChild(mPrefsXml.CreateElement("Prefs"));
            }
        }

        /// <summary>
        /// Walks the whole control tree recursively. Only fonts whose name contains "Segoe" are
        /// replaced, and each replacement keeps the original point size and style.
        /// </summary>
        private static void CorrectFontsOnWindowsXP(Control root)
        {
            if (root.Font.Name.Contains("Segoe"))
                root.Font = new Font("Arial", root.Font.SizeInPoints, root.Font.Style);
            foreach (Control child in root.Controls)
                CorrectFontsOnWindowsXP(child);
        }
        #endregion // Base Read/Write Preferences from XML

        #region Various interface helpers

        /// <summary>
        /// Returns silently when the document, the Prefs root, the category or the pref is missing.
        /// The indexer finds only the first child element with the given name, and an emptied
        /// category element is left in place.
        /// </summary>
        private void DeletePref(string prefCategory, string prefName)
        {
            // Return if there's no prefs doc
            if (mPrefsXml == null)
                return;

            XmlElement rootXml = mPrefsXml[@"Prefs"];
            if (rootXml == null)
                return;

            XmlElement categoryXml = rootXml[prefCategory];
            if (categoryXml == null)
                return;

            XmlElement prefXml = categoryXml[prefName];
            if (prefXml != null)
                categoryXml.RemoveChild(prefXml);
        }

        /// <summary>
        /// Tries an exact ordinal match first and then a case-insensitive one, so "All" selects an
        /// existing "all" item. When neither matches, the text is appended as a new item and
        /// selected.
        /// </summary>
        public void SetComboSelection(ComboBox combo, string selText)
        {
            int foundIndex = -1;
            for (int i = 0; i < combo.Items.Count; i++)
                if (selText.Equals(combo.Items[i].ToString(), StringComparison.Ordinal))
                {
                    foundIndex = i;
                    break;
                }
            if (foundIndex < 0)
                for (int i = 0; i < combo.Items.Count; i++)
                    if (selText.Equals(combo.Items[i].ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        foundIndex = i;
                        break;
                    }
            if (foundIndex < 0)
                foundIndex = combo.Items.Add(selText);

            combo.SelectedIndex = foundIndex;
        }
        #endregion // Various interface helpers

        #region XML Preferences helpers

        /// <summary>
        /// rootXml lets callers work under an element other than the document's Prefs root. New
        /// categories are created from mPrefsXml, so any rootXml passed in must belong to that same
        /// document or AppendChild throws.
        /// </summary>
        private static XmlElement GetCatXml(string prefCategory, bool createIfMissing, XmlElement rootXml = null)
        {
            // Return if there's no prefs doc
            EnsurePrefsDocExists();
            if (mPrefsXml == null)
                return null;

            // If we don't have a root XML element, get it 
            if (rootXml == null)
            {
                rootXml = mPrefsXml[@"Prefs"];
                if (rootXml == null)
                    return null;
            }

            // With createIfMissing false, a missing category returns null and nothing is added.
            XmlElement categoryXml = rootXml[prefCategory];
            if (categoryXml == null && createIfMissing)
            {
                categoryXml = mPrefsXml.CreateElement(prefCategory);
                rootXml.AppendChild(categoryXml);
            }
            return categoryXml;
        }

        // Returns null if the pref can't be written
        private static XmlElement GetPrefXml(string prefCategory, string prefName, XmlElement rootXml = null)
        {
            // Get the category element (create it if absent)
            XmlElement categoryXml = GetCatXml(prefCategory, true, rootXml);
            if (categoryXml == null)
                return null;

            // Only the first matching child is used; a missing pref gets an empty element, which
            // readers treat as unset.
            XmlElement prefXml = categoryXml[prefName];
            if (prefXml == null)
            {
                prefXml = mPrefsXml.CreateElement(prefName);
                categoryXml.AppendChild(prefXml);
            }
            return prefXml;
        }

        /// <summary>
        /// Creates the category and pref elements when needed and stores the value in a "value"
        /// attribute, replacing any earlier value.
        /// </summary>
        public static void SetPref(string cat, string name, string value, XmlElement rootXml = null)
        {
            XmlElement prefXml = GetPrefXml(cat, name, rootXml);
            if (prefXml != null)
                prefXml.SetAttribute(@"value", value);
        }

        // Setting up colour preferences
        public static void SetPref(string cat, string name, Color? value, XmlElement rootXml = null)
        {
            // A null colour is stored as an empty string, which reads back as unset, so
            // GetPrefColour returns its default. Otherwise the colour is written as "#80" followed
            // by RRGGBB with alpha fixed at 0x80; red (255,0,0) becomes "#80FF0000".
            string colourAsString = String.Empty;
            if (value != null)
            {
                colourAsString = @"#80";
                colourAsString += value.Value.R.ToString(@"X2");
                colourAsString += value.Value.G.ToString(@"X2");
                colourAsString += value.Value.B.ToString(@"X2");
            }
            SetPref(cat, name, colourAsString, rootXml);
        }

        /// <summary>
        /// Reading has the side effect of creating the pref element when it is missing. A missing
        /// or empty value attribute returns defaultVal.
        /// </summary>
        public static string ReadXmlString(XmlElement rootXml, string cat, string name, string defaultVal)
        {
            string prefValue = null;
            XmlElement prefXml = GetPrefXml(cat, name, rootXml);
            if (prefXml != null)
            {
                XmlAttribute valueAttrib = prefXml.Attributes[@"value"];
                if (valueAttrib != null)
                    prefValue = valueAttrib.Value;
            }
            return String.IsNullOrEmpty(prefValue) ? defaultVal : prefValue;
        }

        public static string GetPrefString(string cat, string prefName, string defaultValue, XmlElement rootXml = null)
        {
            // "Default" is a marker value. The callers GetPrefBool, GetPrefInt and GetPrefColour
            // pass it as the default to detect an unset pref, and a stored value that is literally
            // "Default" is also turned into the caller's default. Any exception while reading is
            // swallowed and treated the same way.
            string result = "Default";
            try
            {
                result = ReadXmlString(rootXml, cat, prefName, defaultValue);
            }
            catch { }

            if (result == "Default")
                result = defaultValue;

            return result;
        }

        public static bool GetPrefBool(string cat, string prefName, bool defaultValue, XmlElement rootXml = null)
        {
            // An unset pref comes back as "Default", whose first letter "d" matches neither set in
            // StringToBool, so defaultValue is returned.
            return StringToBool(GetPrefString(cat, prefName, "Default", rootXml), defaultValue);
        }

        /// <summary>
        /// Accepts either comma-separated decimals or "#" hex and falls back to defaultValue for an
        /// unset pref or any parse exception.
        /// </summary>
        private Color? GetPrefColour(string cat, string prefName, Color? defaultValue, XmlElement rootXml = null)
        {
            Color? result = defaultValue;
            string text = GetPrefString(cat, prefName, "Default", rootXml);
            if (text != @"Default")
            {
                try
                {
                    int[] colourbytes = { 255, 0, 0, 0 };
                    if (!text.StartsWith("#"))
                    {
                        string[] textParts = text.Split(',');
                        int i = 0;
                        // With fewer than four parts, filling starts at the red slot and alpha
                        // stays 255; "10,20,30" gives ARGB (255,10,20,30). int.TryParse writes 0
                        // when a part fails to parse, and each value is masked to one byte.
                        if (textParts.Length < 4)
                            i = 1; // alpha not specified, skip it
                        foreach (string part in textParts)
                        {
                            if (i > colourbytes.Length)
                                break;

                            if (int.TryParse(part, out colourbytes[i]))
                                colourbytes[i] &= 0xff;
                            ++i;
                        }
                    }
                    else
                    {
                        text = text.Substring(1); // remove #
                        // Six digits or fewer are taken as RGB with full alpha. The zero padding
                        // keeps Substring within range for short codes: "#FFF" becomes
                        // "ffFFF000000", giving ARGB (255,255,240,0). Bad hex digits make Convert
                        // throw, and the catch keeps the default.
                        if (text.Length <= 6)
                            text = "ff" + text; // assume alpha if missing
                        text += "000000";   // ensure the code is always longer than we need
                        for (int i = 0; i < colourbytes.Length; i++)
                        {
                            string colStr = text.Substring(i * 2, 2);
                            int colInt = Convert.ToInt32(colStr, 16);

                            colourbytes[i] = colInt & 0xff;
                        }
                    }
                    result = Color.FromArgb(colourbytes[0], colourbytes[1], colourbytes[2], colourbytes[3]);
                }
                catch { }
            }
            return result;
        }

        public static bool StringToBool(string text, bool defaultValue)
        {
            // Only the first letter of a longer string matters, lower-cased. "True", "yes" and "1"
            // give true; "false", "No" and "0" give false; anything else returns the default.
            if (text.Length > 1)
                text = text.Substring(0, 1).ToLower();
            if (@"yt1".Contains(text)) return true;
            if (@"nf0".Contains(text)) return false;
            return defaultValue;
        }

        public int GetPrefInt(string cat, string prefName, int defaultValue, XmlElement rootXml = null)
        {
            // Parsing uses Convert.ToInt32, so non-numeric or out-of-range text returns
            // defaultValue.
            string text = GetPrefString(cat, prefName, "Default", rootXml);
            if (text != "Default")
            {
                try
                {
                    return Convert.ToInt32(text);
                }
                catch { }
            }
            return defaultValue;
        }

        public void FillCombo(string category, string valueName, string defaultValue, ComboBox combo, XmlElement rootXml = null)
        {
            // "Auto" is never added to the list. Any other value missing from the list is appended
            // and shown. If the value still is not in the list (only possible for "Auto"), the
            // first item is selected.
            string currentValue = GetPrefString(category, valueName, defaultValue, rootXml);
            if (currentValue != "Auto")
                if (!combo.Items.Contains(currentValue))
                    combo.Items.Add(currentValue);
            if (combo.Items.Contains(currentValue))
                combo.Text = currentValue;
            else
                combo.SelectedIndex = 0;
        }
        #endregion // XML Preferences helpers

        #region Apply / Write Settings back
        private void SetButton_Click(object sender, EventArgs e)
        {
            // if we successfully applied the settings, exit
            if (ApplySettings(false))
                Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            ApplySettings(false);
        }

        /// <summary>
        /// The order matters. The controls are copied into the document before it is saved, and a
        /// failed save returns false before the custom file is exported. forceCreateCustomFiles is
        /// only passed on to ExportPrefsToCustomFile.
        /// </summary>
        private bool ApplySettings(bool forceCreateCustomFiles)
        {
            // Saving is refused when all three separator combos show an entry beginning with
            // "(no", compared without regard to case.
            if (uSeparatorComboBox.Text.StartsWith("(no", StringComparison.InvariantCultureIgnoreCase) &&
                uSeparatorBComboBox.Text.StartsWith("(no", StringComparison.InvariantCultureIgnoreCase) &&
                uBlankLineComboBox.Text.StartsWith("(no", StringComparison.InvariantCultureIgnoreCase))
            {
                MessageBox.Show(this, @"You must specify either a DocComment first-line and last-line, or a line prefix for Elrevan to be able to update existing comments." + Environment.NewLine + Environment.NewLine +
                    @"Please change the settings for the first/last lines or line prefix.", @"Preferences error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            EnsurePrefsPathsStoredInRegistry();

            // The result only decides whether a restart notice is shown after a successful save.
            bool restartRequired = ReadBackSettings();

            string prefsFilename = GetPrefsFilename();

            // Create any missing dirs
            try { Directory.CreateDirectory(Path.GetDirectoryName(prefsFilename)); }
            catch { }
            try
            {
                mPrefsXml.Save(prefsFilename);
            }
            catch
            {
                MessageBox.Show(this, @"The Elrevan Preferences could not be saved." + Environment.NewLine +
                    @"If you have 'prefs.xml' under Source Control, please make sure it's checked out before Applying your new settings.",
                    @"Elrevan Options", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Export the prefs to the customisation folder
            if (!ExportPrefsToCustomFile(forceCreateCustomFiles))
                return false;

            // Show restart notification if one is needed
            if (mAreMenuOptionsChanged)
            {
                mAreMenuOptionsChanged = false;
                MessageBox.Show(this, "Please note: You have changed Menu Layout settings. This change will not take effect until you restart Visual Studio.", @"Elrevan Options", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (restartRequired)
                MessageBox.Show(this, "Please note: You have changed a preference setting which will not take effect until you have restarted Visual Studio.", @"Elrevan Options", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Creates or opens the key under the current user's hive. PrefsApplication is rewritten
        /// whenever it is empty or names a file that no longer exists. PrefsFolder is set only when
        /// empty, to a folder under Documents. Any registry error is swallowed, so saving goes
        /// ahead anyway.
        /// </summary>
        private static void EnsurePrefsPathsStoredInRegistry()
        {
            // Store the prefs path and application in the registry
            try
            {
                RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Elrevan\ElrevanUtils");
                if (regKey != null)
                {
                    string currentPath = regKey.GetValue(@"PrefsApplication", string.Empty) as string;
                    if (String.IsNullOrEmpty(currentPath) || !File.Exists(currentPath))
                        regKey.SetValue(@"PrefsApplication", Application.ExecutablePath, RegistryValueKind.String);

                    // Never overwrite an existing folder
                    if (String.IsNullOrEmpty(regKey.GetValue(@"PrefsFolder", string.Empty) as string))
                    {
                        string mydocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        mydocs = Path.Combine(mydocs, "Elrevan");
                        try { Directory.CreateDirectory(mydocs); }
                        catch { }
                        regKey.SetValue(@"PrefsFolder", mydocs, RegistryValueKind.String);
                    }
                    regKey.Close();
                }
            }
            catch { }
        }
        #endregion // Apply / Write Settings back
    }
}
