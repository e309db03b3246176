using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace FenlaLia {
    public partial class PrefsForm : Form {
        private bool ReadBackSettings() {
            if (!mIsInitialised) {
                return false;
            }
            bool liveSettingsChanged = false;
            ReadBackDocStyleTab();
            mDoxyPrefix = DoxygenPrefix();
            SetPref("Doxygen", "CommandPrefix", mDoxyPrefix);
            SetPref("Misc", "UserName", uUserNameComboBox.Text);
            SetPref("Misc", "Language", uLanguageComboBox.Text);
            string language = uLanguageComboBox.Text.ToLowerInvariant();
            switch (language) {
            case "english (uk)":
                SetPref("Variables", "initialise", "initialise");
                break;
            default:
                SetPref("Variables", "initialise", "initialize");
                break;
            }
            SetPref("DocComment", "AddDocTableForEnums", "false");
            SetPref("Doxygen", "SuppressBriefTags", CheckBoxToText(uSuppressBriefTagCheckBox));
            SetPref("Doxygen", "FullClassDecl", CheckBoxToText(uDoxyFullClassDeclOption));
            SetPref("DocComment", "ImmediateDelete", uDeleteInvalidsCombo.SelectedIndex != 0 ? "true" : "false");
            SetPref("Format", "AccessLevelsToComment", uAccessLevelCombo.Text);
            SetPref("Format", "AccessLevelsApplyToAllCmds", uAccessCmdsCombo.SelectedIndex == 0 ? "false" : "true");
            SetPref("Format", "DeleteIllegalBlock", CheckBoxToText(uDeleteIllegalBlockOption));
            string thisName = uThisNamingComboBox.Text;
            if (thisName.Contains("namespace")) {
                thisName = "%classname%";
            } else if (thisName.Contains("class")) {
                thisName = "%classleafname%";
            } else if (thisName.Contains("instance")) {
                thisName = "instance";
            } else {
                thisName = "object";
            }
            SetPref("DocComment", "ThisObjectName", thisName);
            SetPref("DocComment", "DateFormat", string.IsNullOrEmpty(uDateFormatTextBox.Text.Trim()) ? "d" : uDateFormatTextBox.Text);
            SetPref("Doxygen", "SuppressPrototypes", InvertedCheckBoxToText(uIncludePrototypeCheckbox));
            DeletePref("Doxygen", "SuppressAuthor");
            DeletePref("Doxygen", "SuppressDate");
            DeletePref("DocXml", "SuppressAuthorDate");
            SetPref("DocComment", "SuppressAuthor", InvertedCheckBoxToText(uAddAuthorCheckBox));
            SetPref("DocComment", "SuppressDate", InvertedCheckBoxToText(uAddDateCheckBox));
            SetPref("DocComment", "PreserveExceptions", InvertedCheckBoxToText(uRemoveExceptionsOption));
            SetPref("DocComment", "DuplicateBaseDocs", CheckBoxToText(uDuplicateBaseDocsCheckBox));
            SetPref("DocComment", "AddSeeForBases", CheckBoxToText(uSeeAlsoForBasesCheckBox));
            SetPref("DocComment", "SummaryOnlyForBases", CheckBoxToText(uSuppressForBasesCheckBox));
            SetPref("DocComment", "AddSeeForOverrides", CheckBoxToText(uSeeAlsoForOverridesCheckBox));
            SetPref("DocComment", "SummaryOnlyForOverrides", CheckBoxToText(uSuppressForOverridesCheckBox));
            SetPref("DocComment", "GenerateInheritdoc", uOverrideSeeInheritComboBox.Text == "inheritdoc" ? "true" : "false");
            SetPref("DocComment", "DocAllAddFileHeader", CheckBoxToText(uDocAllAddFileHeaderCheckBox));
            SetPref("Variables", "StyleCop", CheckBoxToText(uStyleCopCheckBox));
            SetPref("DocComment", "AutoDocReplacements", CheckBoxToText(uAutoDocReplsCheckBox));
            string dateCulture = uDateCultureCombo.SelectedItem as string;
            if (dateCulture == "(Current culture)") {
                dateCulture = string.Empty;
            } else {
                foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.AllCultures)) {
                    if (!string.IsNullOrEmpty(culture.Name) && culture.DisplayName == dateCulture) {
                        dateCulture = culture.Name;
                        break;
                    }
                }
            }
            SetPref("DocComment", "DateCulture", dateCulture);
            ReadBackDocFormatTab();
            if (ReadBackLiveAidsTab()) {
                liveSettingsChanged = true;
            }
            bool oldLiveUpdate = GetPrefBool("DocComment", "LiveCommentUpdate", true, null);
            bool oldLiveCreate = GetPrefBool("DocComment", "LiveCommentCreation", true, null);
            bool oldLiveTabNav = GetPrefBool("DocComment", "LiveTabNav", false, null);
            SetPref("DocComment", "LiveCommentUpdate", CheckBoxToText(uLiveUpdateOption));
            SetPref("DocComment", "LiveSLCommentUpdate", CheckBoxToText(uLiveUpdateOption));
            SetPref("DocComment", "LiveTabNav", CheckBoxToText(uLiveTabNavOption));
            SetPref("DocComment", "LiveCommentCreation", CheckBoxToText(uLiveCreateCheckBox));
            if (oldLiveUpdate != GetPrefBool("DocComment", "LiveCommentUpdate", true, null) || oldLiveCreate != GetPrefBool("DocComment", "LiveCommentCreation", true, null) || oldLiveTabNav != GetPrefBool("DocComment", "LiveTabNav", false, null)) {
                liveSettingsChanged = true;
            }
            SetPref("DocComment", "ConvertEntities", CheckBoxToText(uConvertEntitiesOption));
            SetPref("DocComment", "ConvertDoubleSlashComments", mConvertDoubleSlashComments ? "true" : "false");
            SetPref("DocComment", "TidyOnPaste", CheckBoxToText(uTidyPasteCheckBox));
            SetPref("OutlineDocComment", "OnOpenDoc", CheckBoxToText(uOutliningOnOpenDocCheckbox));
            SetPref("OutlineDocComment", "SkipFirstLine", CheckBoxToText(uOutliningSkipFirstLineCheckbox));
            SetPref("OutlineDocComment", "EatTrailingBlank", CheckBoxToText(uOutliningEatBlankLineCheckbox));
            SetPref("OutlineAttr", "OnOpenDoc", CheckBoxToText(uOutlineAttrOnOpenDocCheckBox));
            SetPref("OutlineAttr", "EatBlanks", CheckBoxToText(uOutlineAttrTrimBlanksCheckBox));
            SetPref("CopyAsText", "StripIndent", CheckBoxToText(uCbStripIndentCheckBox));
            SetPref("CopyAsText", "TabSize", uCbTabSizeCheckBox.Checked ? uCbTabSizeTextBox.Text : "0");
            SetPref("AddAccessMethods", "VarTemplate", uCpaNamingStyleCombo.Text);
            SetPref("AddAccessMethods", "MethodTemplate", uCpaMethodStyleCombo.Text);
            SetPref("AddAccessMethods", "ParamTemplate", uCpaParamStyleCombo.Text);
            SetPref("AddAccessMethods", "MultilineAutoProp", CheckBoxToText(uCpaMultiLineAutoProp));
            SetPref("Misc", "RulesPath", uRulesSearchPathsTextBox.Text.Trim());
            foreach (object item in uMainMenuList.Items) {
                ((CmdItem)item).IsChecked = false;
            }
            foreach (object item in uMainMenuList.CheckedItems) {
                ((CmdItem)item).IsChecked = true;
            }
            foreach (object item in uContextMenuList.Items) {
                ((CmdItem)item).IsChecked = false;
            }
            foreach (object item in uContextMenuList.CheckedItems) {
                ((CmdItem)item).IsChecked = true;
            }
            SetPref("ImplementMethod", "AddDocComment", CheckBoxToText(uImAddDocCommentCheckBox));
            SetPref("ImplementMethod", "ReturnToOrigDoc", InvertedCheckBoxToText(uImSwitchTONewCodeCheckBox));
            SetPref("Columnise", "MinimiseWhitespace", CheckBoxToText(uColumniseMinWhitespace));
            return liveSettingsChanged;
        }
        private void SetUpDocStyleTab() {
            mSuppressFormatChanges = true;
            mDoxyPrefix = GetPrefString("Doxygen", "CommandPrefix", "\\", null);
            string commentStyle = GetPrefString("DocComment", "CommentStyle", "DocXML", mPrefSetRoot);
            int styleIndex = 0;
            if (commentStyle.Equals("DocXML", StringComparison.OrdinalIgnoreCase)) {
                styleIndex = 0;
            } else if (commentStyle.Equals("Doxygen", StringComparison.OrdinalIgnoreCase)) {
                styleIndex = 1;
                if (mDoxyPrefix != "\\") {
                    styleIndex = 2;
                }
            }
            uCommentStyleCombo.SelectedIndex = styleIndex;
            FillCombo("DocComment", "Separator", "////////////////////////////////////////////////////////////////////////////////////////////////////", uSeparatorComboBox, mPrefSetRoot);
            FillCombo("DocComment", "LineHeader2", GetPrefString("DocComment", "LineHeader", "///", mPrefSetRoot) + " ", uBlankLineComboBox, mPrefSetRoot);
            FillCombo("DocComment", "SeparatorB", "////////////////////////////////////////////////////////////////////////////////////////////////////", uSeparatorBComboBox, mPrefSetRoot);
            int clipCol = GetPrefInt("DocComment", "SeparatorClipCol", -1, null);
            uClipSepsField.Text = clipCol >= 4 ? clipCol.ToString() : "100";
            uClipSepsCheckBox.Checked = clipCol >= 4;
            int blanksAbove = GetPrefInt("DocComment", "BlanksAbove", 1, mPrefSetRoot);
            int blanksAfterRegion = GetPrefInt("DocComment", "BlanksAfterRegion", 1, mPrefSetRoot);
            int blanksAfterScope = GetPrefInt("DocComment", "BlanksAfterScope", 0, mPrefSetRoot);
            int blanksBelow = GetPrefInt("DocComment", "BlanksBelow", 1, mPrefSetRoot);
            bool blanksEnabled = blanksAbove >= 0 || blanksBelow >= 0 || blanksAfterRegion >= 0 || blanksAfterScope >= 0;
            if (blanksAbove < 0) {
                blanksAbove = 0;
            }
            if (blanksAbove > 9) {
                blanksAbove = 9;
            }
            uBlanksAboveTextBox.Text = blanksAbove.ToString();
            if (blanksAfterRegion < 0) {
                blanksAfterRegion = 0;
            }
            if (blanksAfterRegion > 9) {
                blanksAfterRegion = 9;
            }
            uBlanksAfterRegionTextBox.Text = blanksAfterRegion.ToString();
            if (blanksAfterScope < 0) {
                blanksAfterScope = 0;
            }
            if (blanksAfterScope > 9) {
                blanksAfterScope = 9;
            }
            uBlanksAfterScopeField.Text = blanksAfterScope.ToString();
            if (blanksBelow < 0) {
                blanksBelow = 0;
            }
            if (blanksBelow > 9) {
                blanksBelow = 9;
            }
            uBlanksBelowTextBox.Text = blanksBelow.ToString();
            uBlanksAboveCheckBox.Checked = blanksEnabled;
            uBlanksBetweenEntriesCheckBox.Checked = GetPrefBool("DocComment", "BlanksBetweenEntries", true, mPrefSetRoot);
            bool wrapRelative = GetPrefBool("DocComment", "WordWrapRelative", true, mPrefSetRoot);
            uWordWrapTypeComboBox.SelectedIndex = wrapRelative ? 0 : 1;
            uSimpleOneLinersCheckBox.Checked = GetPrefBool("DocComment", "SimpleFormatForOneLiners", true, mPrefSetRoot);
            string insertLocation = GetPrefString("DocComment", "InsertLocation", "AboveDecl", mPrefSetRoot);
            if (insertLocation.Equals("BelowDecl", StringComparison.OrdinalIgnoreCase)) {
                uCommentLocationOption.SelectedIndex = 1;
            } else if (insertLocation.Equals("InsideScope", StringComparison.OrdinalIgnoreCase)) {
                uCommentLocationOption.SelectedIndex = 2;
            } else {
                uCommentLocationOption.SelectedIndex = 0;
            }
            string singleLinePrefix = GetPrefString("DocComment", "SingleLinePrefix", "///< ", mPrefSetRoot);
            string singleLineSuffix = GetPrefString("DocComment", "SingleLineSuffix", "", mPrefSetRoot);
            int singleLineMinColumn = GetPrefInt("DocComment", "SingleLineMinColumn", 0, mPrefSetRoot);
            if (string.IsNullOrEmpty(singleLineSuffix)) {
                singleLineSuffix = "(None)";
            }
            if (singleLineMinColumn < 0) {
                singleLineMinColumn = 0;
            } else if (singleLineMinColumn > 400) {
                singleLineMinColumn = 400;
            }
            uLineCommentOnSameLine.Checked = GetPrefBool("DocComment", "LineCommentOnSameLine", false, mPrefSetRoot);
            SetComboSelection(uSLCPrefixComboBox, singleLinePrefix);
            SetComboSelection(uSLCSuffixComboBox, singleLineSuffix);
            uSLCMinColumnField.Text = singleLineMinColumn.ToString();
            mSuppressFormatChanges = false;
        }
        private void SetUpLiveAidsTab() {
            mDocBoxFillColour = GetPrefColour("DocBox", "FillColour", null, mPrefSetRoot);
            mDocBoxBorderColour = GetPrefColour("DocBox", "BorderColour", null, mPrefSetRoot);
            if (!mDocBoxFillColour.HasValue) {
                uCustomColourOption.Checked = false;
                uDefaultColourOption.Checked = true;
                mDocBoxBorderColour = null;
                uCustomFillColour.BackColor = cDocBoxDefaultFillCol;
                uCustomBorderColour.BackColor = cDocBoxDefaultBorderCol;
            } else {
                uDefaultColourOption.Checked = false;
                uCustomColourOption.Checked = true;
                if (!mDocBoxBorderColour.HasValue) {
                    mDocBoxBorderColour = cDocBoxDefaultBorderCol;
                }
                uCustomFillColour.BackColor = mDocBoxFillColour.Value;
                uCustomBorderColour.BackColor = mDocBoxBorderColour.Value;
            }
            uDocBoxEnableOption.Checked = GetPrefBool("DocBox", "Enabled", false, mPrefSetRoot);
        }
        private bool ReadBackLiveAidsTab() {
            bool wasEnabled = GetPrefBool("DocBox", "Enabled", false, mPrefSetRoot);
            string oldFillColour = GetPrefString("DocBox", "FillColour", "X", null);
            string oldBorderColour = GetPrefString("DocBox", "BorderColour", "X", null);
            if (!uCustomColourOption.Checked) {
                mDocBoxBorderColour = null;
                mDocBoxFillColour = null;
            } else {
                mDocBoxFillColour = uCustomFillColour.BackColor;
                mDocBoxBorderColour = uCustomBorderColour.BackColor;
            }
            SetPref("DocBox", "Enabled", CheckBoxToText(uDocBoxEnableOption), mPrefSetRoot);
            SetPref("DocBox", "FillColour", mDocBoxFillColour, mPrefSetRoot);
            SetPref("DocBox", "BorderColour", mDocBoxBorderColour, mPrefSetRoot);
            bool isEnabled = GetPrefBool("DocBox", "Enabled", false, mPrefSetRoot);
            string newFillColour = GetPrefString("DocBox", "FillColour", "X", null);
            string newBorderColour = GetPrefString("DocBox", "BorderColour", "X", null);
            return wasEnabled != isEnabled || isEnabled && (newFillColour != oldFillColour || newBorderColour != oldBorderColour);
        }
        private void ReadBackDocStyleTab() {
            if (!mIsInitialised) {
                return;
            }
            string commentStyle = GetCommentStyleName(true);
            SetPref("DocComment", "CommentStyle", commentStyle, mPrefSetRoot);
            SetPref("DocComment", "Separator", uSeparatorComboBox.Text, mPrefSetRoot);
            SetPref("DocComment", "LineHeader2", uBlankLineComboBox.Text, mPrefSetRoot);
            SetPref("DocComment", "SeparatorB", uSeparatorBComboBox.Text, mPrefSetRoot);
            int clipCol = 100;
            if (!int.TryParse(uClipSepsField.Text, out clipCol)) {
                clipCol = 100;
            }
            if (!uClipSepsCheckBox.Checked || clipCol < 4) {
                clipCol = -1;
            } else if (clipCol > 250) {
                clipCol = 250;
            }
            SetPref("DocComment", "SeparatorClipCol", clipCol.ToString());
            SetPref("DocComment", "BlanksAbove", uBlanksAboveCheckBox.Checked ? uBlanksAboveTextBox.Text : "-1", mPrefSetRoot);
            SetPref("DocComment", "BlanksAfterRegion", uBlanksAboveCheckBox.Checked ? uBlanksAfterRegionTextBox.Text : "-1", mPrefSetRoot);
            SetPref("DocComment", "BlanksAfterScope", uBlanksAboveCheckBox.Checked ? uBlanksAfterScopeField.Text : "-1", mPrefSetRoot);
            SetPref("DocComment", "BlanksBelow", uBlanksAboveCheckBox.Checked ? uBlanksBelowTextBox.Text : "-1", mPrefSetRoot);
            SetPref("DocComment", "BlanksBetweenEntries", CheckBoxToText(uBlanksBetweenEntriesCheckBox), mPrefSetRoot);
            SetPref("DocComment", "SimpleFormatForOneLiners", CheckBoxToText(uSimpleOneLinersCheckBox), mPrefSetRoot);
            switch (uCommentLocationOption.SelectedIndex) {
            case 1:
                SetPref("DocComment", "InsertLocation", "BelowDecl", mPrefSetRoot);
                break;
            case 2:
                SetPref("DocComment", "InsertLocation", "InsideScope", mPrefSetRoot);
                break;
            default:
                SetPref("DocComment", "InsertLocation", "AboveDecl", mPrefSetRoot);
                break;
            }
            string singleLinePrefix = uSLCPrefixComboBox.Text;
            string singleLineSuffix = uSLCSuffixComboBox.Text;
            if (singleLineSuffix.Equals("(None)", StringComparison.OrdinalIgnoreCase)) {
                singleLineSuffix = string.Empty;
            }
            int singleLineMinColumn = 0;
            int.TryParse(uSLCMinColumnField.Text, out singleLineMinColumn);
            if (singleLineMinColumn < 0) {
                singleLineMinColumn = 0;
            } else if (singleLineMinColumn > 400) {
                singleLineMinColumn = 400;
            }
            SetPref("DocComment", "LineCommentOnSameLine", CheckBoxToText(uLineCommentOnSameLine), mPrefSetRoot);
            SetPref("DocComment", "SingleLinePrefix", singleLinePrefix, mPrefSetRoot);
            SetPref("DocComment", "SingleLineSuffix", singleLineSuffix, mPrefSetRoot);
            SetPref("DocComment", "SingleLineMinColumn", singleLineMinColumn.ToString(), mPrefSetRoot);
        }
        private void ReadBackDocFormatTab() {
            if (!mIsInitialised) {
                return;
            }
            mEntrySuppressNewlineInsertion = uEntrySuppressNewlines.Checked;
            mGroupSuppressNewlineInsertion = uGroupSuppressNewlines.Checked;
            mAlignBlockStartColumns = uAlignBlockStartColumnCheckBox.Checked;
            mEntryFollowTagWith = FollowWith.Nothing;
            mEntryFollowNewlineWith = FollowWith.Nothing;
            mEntryFollowBodyWith = FollowWith.Nothing;
            mGroupFollowTagWith = FollowWith.Nothing;
            mGroupFollowNewlineWith = FollowWith.Nothing;
            mGroupFollowBodyWith = FollowWith.Nothing;
            mSingleFollowTagWith = FollowWith.Indent;
            mSingleFollowBodyWith = FollowWith.Indent;
            if (IsDocXml()) {
                mEntryFollowTagWith = DecodeFollowWithControl(uEntryFollowTagComboBox, cXmlEntryFollowTagOpts);
                mEntryFollowNewlineWith = DecodeFollowWithControl(uEntryFollowNewlineComboBox, cXmlEntryFollowNewlineOpts);
                mEntryFollowBodyWith = DecodeFollowWithControl(uEntryFollowBodyComboBox, cXmlEntryFollowBodyOpts);
                mGroupFollowTagWith = DecodeFollowWithControl(uGroupFollowTagComboBox, cXmlGroupFollowTagOpts);
                mGroupFollowNewlineWith = DecodeFollowWithControl(uGroupFollowNewlineComboBox, cXmlGroupFollowNewlineOpts);
                mGroupFollowBodyWith = DecodeFollowWithControl(uGroupFollowBodyComboBox, cXmlGroupFollowBodyOpts);
                mSingleFollowTagWith = DecodeFollowWithControl(uSingleFollowTagComboBox, cXmlSingleFollowTagOpts);
                mSingleFollowBodyWith = DecodeFollowWithControl(uSingleFollowBodyComboBox, cXmlSingleFollowBodyOpts);
            } else {
                mEntryFollowTagWith = DecodeFollowWithControl(uEntryFollowTagComboBox, cDoxyEntryFollowTagWithOpts);
                mEntryFollowNewlineWith = DecodeFollowWithControl(uEntryFollowNewlineComboBox, cDoxyEntryFollowNewlineOpts);
                mEntryFollowBodyWith = DecodeFollowWithControl(uEntryFollowBodyComboBox, cDoxyEntryFollowBodyOpts);
                mGroupFollowTagWith = DecodeFollowWithControl(uGroupFollowTagComboBox, cDoxyGroupFollowTagOpts);
                mGroupFollowNewlineWith = DecodeFollowWithControl(uGroupFollowNewlineComboBox, cDoxyGroupFollowNewlineOpts);
                mGroupFollowBodyWith = DecodeFollowWithControl(uGroupFollowBodyComboBox, cDoxyGroupFollowBodyOpts);
                mSingleFollowTagWith = DecodeFollowWithControl(uSingleFollowTagComboBox, cDoxySingleFollowTagOpts);
                mSingleFollowBodyWith = DecodeFollowWithControl(uSingleFollowBodyComboBox, cDoxySingleFollowBodyOpts);
            }
            SetPref("Format", "EntrySuppressNewlines", CheckBoxToText(uEntrySuppressNewlines), mPrefSetRoot);
            SetPref("Format", "GroupSuppressNewlines", CheckBoxToText(uGroupSuppressNewlines), mPrefSetRoot);
            SetPref("Format", "AlignBlockStartColumns", CheckBoxToText(uAlignBlockStartColumnCheckBox), mPrefSetRoot);
            SetPref("DocComment", "WordWrapColumn", uWordWrapCheckBox.Checked ? uWordWrapColumnTextBox.Text : "0", mPrefSetRoot);
            SetPref("DocComment", "WordWrapRelative", uWordWrapTypeComboBox.SelectedIndex == 0 ? "true" : "false", mPrefSetRoot);
            WriteFollowWithPref("EntryTag", mEntryFollowTagWith, mPrefSetRoot);
            WriteFollowWithPref("EntryNewline", mEntryFollowNewlineWith, mPrefSetRoot);
            WriteFollowWithPref("EntryBody", mEntryFollowBodyWith, mPrefSetRoot);
            WriteFollowWithPref("GroupTag", mGroupFollowTagWith, mPrefSetRoot);
            WriteFollowWithPref("GroupNewline", mGroupFollowNewlineWith, mPrefSetRoot);
            WriteFollowWithPref("GroupBody", mGroupFollowBodyWith, mPrefSetRoot);
            WriteFollowWithPref("SingleTag", mSingleFollowTagWith, mPrefSetRoot);
            WriteFollowWithPref("SingleBody", mSingleFollowBodyWith, mPrefSetRoot);
        }
        private FollowWith DecodeFollowWithControl(ComboBox combobox, FollowWith[] followWith) {
            int index = combobox.SelectedIndex;
            if (index >= 0 && index < followWith.Length) {
                return followWith[index];
            }
            return FollowWith.Nothing;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.uTitleBox = new System.Windows.Forms.PictureBox();
            this.uTabControl = new System.Windows.Forms.TabControl();
            this.uWelcomeTab = new System.Windows.Forms.TabPage();
            this.label89 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.uQuickSetupButton1 = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.uUserGuideLink = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.uGeneralTab = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.uRulesSearchPathsTextBox = new System.Windows.Forms.TextBox();
            this.uStorePrefsOnPathButton = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.uRulesGuideLink = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.uUserNameComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.uLanguageComboBox = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.uDateFormatTextBox = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.uDateCultureCombo = new System.Windows.Forms.ComboBox();
            this.uFeaturesTab = new System.Windows.Forms.TabPage();
            this.label78 = new System.Windows.Forms.Label();
            this.uMainMenuList = new System.Windows.Forms.CheckedListBox();
            this.label18 = new System.Windows.Forms.Label();
            this.uContextMenuList = new System.Windows.Forms.CheckedListBox();
            this.label59 = new System.Windows.Forms.Label();
            this.uCbStripIndentCheckBox = new System.Windows.Forms.CheckBox();
            this.checkBoxPanel1 = new FenlaLia.CheckBoxPanel();
            this.uCbTabSizeCheckBox = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.uCbTabSizeTextBox = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.uOutliningOnOpenDocCheckbox = new System.Windows.Forms.CheckBox();
            this.uOutliningSkipFirstLineCheckbox = new System.Windows.Forms.CheckBox();
            this.uOutliningEatBlankLineCheckbox = new System.Windows.Forms.CheckBox();
            this.uOutlineAttrOnOpenDocCheckBox = new System.Windows.Forms.CheckBox();
            this.uOutlineAttrTrimBlanksCheckBox = new System.Windows.Forms.CheckBox();
            this.label64 = new System.Windows.Forms.Label();
            this.uImAddDocCommentCheckBox = new System.Windows.Forms.CheckBox();
            this.uImSwitchTONewCodeCheckBox = new System.Windows.Forms.CheckBox();
            this.label65 = new System.Windows.Forms.Label();
            this.uColumniseMinWhitespace = new System.Windows.Forms.CheckBox();
            this.label66 = new System.Windows.Forms.Label();
            this.checkBoxPanel4 = new FenlaLia.CheckBoxPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.uCpaNamingStyleCombo = new System.Windows.Forms.ComboBox();
            this.uCpaAccessMethodGroup = new FenlaLia.CheckBoxPanel();
            this.uCpaAccessMethodNameLabel = new System.Windows.Forms.Label();
            this.uCpaMethodStyleCombo = new System.Windows.Forms.ComboBox();
            this.checkBoxPanel5 = new FenlaLia.CheckBoxPanel();
            this.uCpaParameterNameLabel = new System.Windows.Forms.Label();
            this.uCpaParamStyleCombo = new System.Windows.Forms.ComboBox();
            this.uCpaMultiLineAutoProp = new System.Windows.Forms.CheckBox();
            this.uDocGeneralTab = new System.Windows.Forms.TabPage();
            this.uAddAuthorCheckBox = new System.Windows.Forms.CheckBox();
            this.uAddDateCheckBox = new System.Windows.Forms.CheckBox();
            this.uRemoveExceptionsOption = new System.Windows.Forms.CheckBox();
            this.uDeleteIllegalBlockOption = new System.Windows.Forms.CheckBox();
            this.uDocAllAddFileHeaderCheckBox = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.uThisNamingComboBox = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.uDeleteInvalidsCombo = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.uAccessLevelCombo = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.uAccessCmdsCombo = new System.Windows.Forms.ComboBox();
            this.uDuplicateBaseDocsCheckBox = new System.Windows.Forms.CheckBox();
            this.uSeeAlsoForBasesCheckBox = new System.Windows.Forms.CheckBox();
            this.uSuppressForBasesCheckBox = new System.Windows.Forms.CheckBox();
            this.uSeeAlsoForOverridesCheckBox = new System.Windows.Forms.CheckBox();
            this.uSuppressForOverridesCheckBox = new System.Windows.Forms.CheckBox();
            this.uDoxyJavaGroup = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.uSuppressBriefTagCheckBox = new System.Windows.Forms.CheckBox();
            this.uIncludePrototypeCheckbox = new System.Windows.Forms.CheckBox();
            this.uDoxyFullClassDeclOption = new System.Windows.Forms.CheckBox();
            this.uDocXmlOptionsGroup = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.uStyleCopCheckBox = new System.Windows.Forms.CheckBox();
            this.label92 = new System.Windows.Forms.Label();
            this.uOverrideSeeInheritComboBox = new System.Windows.Forms.ComboBox();
            this.uDocBlockStyleTab = new System.Windows.Forms.TabPage();
            this.uDocStyleDropMenu1 = new System.Windows.Forms.PictureBox();
            this.uCommentBlockStyleHeading = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uCommentStyleCombo = new System.Windows.Forms.ComboBox();
            this.uQuickSetupButton2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.uSeparatorComboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uBlankLineComboBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.uSeparatorBComboBox = new System.Windows.Forms.ComboBox();
            this.checkBoxPanel6 = new FenlaLia.CheckBoxPanel();
            this.uClipSepsCheckBox = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.uClipSepsField = new System.Windows.Forms.TextBox();
            this.checkBoxPanel3 = new FenlaLia.CheckBoxPanel();
            this.uBlanksAboveCheckBox = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.uBlanksAboveTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.uBlanksAfterRegionTextBox = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.uBlanksAfterScopeField = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.uBlanksBelowTextBox = new System.Windows.Forms.TextBox();
            this.uSimpleOneLinersCheckBox = new System.Windows.Forms.CheckBox();
            this.uCommentLocationLabel = new System.Windows.Forms.Label();
            this.uCommentLocationOption = new System.Windows.Forms.ComboBox();
            this.uLineCommentOnSameLine = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.uSLCPrefixComboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.uSLCSuffixComboBox = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.uSLCMinColumnField = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.uPreviewTextBox1 = new System.Windows.Forms.TextBox();
            this.uPreviewPicture1 = new System.Windows.Forms.PictureBox();
            this.uDocBlockFormatTab = new System.Windows.Forms.TabPage();
            this.uDocStyleDropMenu2 = new System.Windows.Forms.PictureBox();
            this.uDocEntryFormatHeading = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.uEntryFollowTagComboBox = new System.Windows.Forms.ComboBox();
            this.uEntryFollowNewlineComboBox = new System.Windows.Forms.ComboBox();
            this.uEntryFollowBodyComboBox = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.uGroupFollowTagComboBox = new System.Windows.Forms.ComboBox();
            this.uGroupFollowNewlineComboBox = new System.Windows.Forms.ComboBox();
            this.uGroupFollowBodyComboBox = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.uSingleFollowTagComboBox = new System.Windows.Forms.ComboBox();
            this.uSingleFollowBodyComboBox = new System.Windows.Forms.ComboBox();
            this.uEntrySuppressNewlines = new System.Windows.Forms.CheckBox();
            this.uGroupSuppressNewlines = new System.Windows.Forms.CheckBox();
            this.uAlignBlockStartColumnCheckBox = new System.Windows.Forms.CheckBox();
            this.uBlanksBetweenEntriesCheckBox = new System.Windows.Forms.CheckBox();
            this.checkBoxPanel2 = new FenlaLia.CheckBoxPanel();
            this.uWordWrapCheckBox = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.uWordWrapColumnTextBox = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.uWordWrapTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.uPreviewTextBox2 = new System.Windows.Forms.TextBox();
            this.uPreviewPicture2 = new System.Windows.Forms.PictureBox();
            this.uDocAdvancedTab = new System.Windows.Forms.TabPage();
            this.uDocStyleDropMenu3 = new System.Windows.Forms.PictureBox();
            this.uSpecialCaseOverridesHeading = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.uAutoDocReplsCheckBox = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.uAcronymButton = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.uLiveAidsTab = new System.Windows.Forms.TabPage();
            this.uLiveUpdateOption = new System.Windows.Forms.CheckBox();
            this.uLiveCreateCheckBox = new System.Windows.Forms.CheckBox();
            this.uLiveTabNavOption = new System.Windows.Forms.CheckBox();
            this.uConvertEntitiesOption = new System.Windows.Forms.CheckBox();
            this.uTidyPasteCheckBox = new System.Windows.Forms.CheckBox();
            this.label45 = new System.Windows.Forms.Label();
            this.checkBoxPanel7 = new FenlaLia.CheckBoxPanel();
            this.uDocBoxEnableOption = new System.Windows.Forms.CheckBox();
            this.uDefaultColourOption = new System.Windows.Forms.RadioButton();
            this.uCustomColourOption = new System.Windows.Forms.RadioButton();
            this.label93 = new System.Windows.Forms.Label();
            this.uCustomFillColour = new System.Windows.Forms.PictureBox();
            this.label94 = new System.Windows.Forms.Label();
            this.uCustomBorderColour = new System.Windows.Forms.PictureBox();
            this.uDefaultsButton = new System.Windows.Forms.Button();
            this.uSetButton = new System.Windows.Forms.Button();
            this.uCancelButton = new System.Windows.Forms.Button();
            this.uApplyButton = new System.Windows.Forms.Button();
            this.uTabControl.SuspendLayout();
            this.uWelcomeTab.SuspendLayout();
            this.uGeneralTab.SuspendLayout();
            this.uFeaturesTab.SuspendLayout();
            this.checkBoxPanel1.SuspendLayout();
            this.checkBoxPanel4.SuspendLayout();
            this.uCpaAccessMethodGroup.SuspendLayout();
            this.checkBoxPanel5.SuspendLayout();
            this.uDocGeneralTab.SuspendLayout();
            this.uDoxyJavaGroup.SuspendLayout();
            this.uDocXmlOptionsGroup.SuspendLayout();
            this.uDocBlockStyleTab.SuspendLayout();
            this.checkBoxPanel6.SuspendLayout();
            this.checkBoxPanel3.SuspendLayout();
            this.uDocBlockFormatTab.SuspendLayout();
            this.checkBoxPanel2.SuspendLayout();
            this.uDocAdvancedTab.SuspendLayout();
            this.uLiveAidsTab.SuspendLayout();
            this.checkBoxPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTitleBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDocStyleDropMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPreviewPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDocStyleDropMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPreviewPicture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDocStyleDropMenu3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCustomFillColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCustomBorderColour)).BeginInit();
            this.SuspendLayout();
            // 
            // uTitleBox
            // 
            this.uTitleBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uTitleBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uTitleBox.Location = new System.Drawing.Point(0, 0);
            this.uTitleBox.Name = "uTitleBox";
            this.uTitleBox.Size = new System.Drawing.Size(680, 56);
            this.uTitleBox.TabIndex = 0;
            this.uTitleBox.TabStop = false;
            this.uTitleBox.Click += new System.EventHandler(this.TitleBox_Click);
            // 
            // uTabControl
            // 
            this.uTabControl.Controls.Add(this.uWelcomeTab);
            this.uTabControl.Controls.Add(this.uGeneralTab);
            this.uTabControl.Controls.Add(this.uFeaturesTab);
            this.uTabControl.Controls.Add(this.uDocGeneralTab);
            this.uTabControl.Controls.Add(this.uDocBlockStyleTab);
            this.uTabControl.Controls.Add(this.uDocBlockFormatTab);
            this.uTabControl.Controls.Add(this.uDocAdvancedTab);
            this.uTabControl.Controls.Add(this.uLiveAidsTab);
            this.uTabControl.Location = new System.Drawing.Point(8, 62);
            this.uTabControl.Name = "uTabControl";
            this.uTabControl.SelectedIndex = 0;
            this.uTabControl.Size = new System.Drawing.Size(664, 474);
            this.uTabControl.TabIndex = 1;
            // 
            // uWelcomeTab
            // 
            this.uWelcomeTab.Controls.Add(this.label89);
            this.uWelcomeTab.Controls.Add(this.label51);
            this.uWelcomeTab.Controls.Add(this.uQuickSetupButton1);
            this.uWelcomeTab.Controls.Add(this.label40);
            this.uWelcomeTab.Controls.Add(this.uUserGuideLink);
            this.uWelcomeTab.Controls.Add(this.linkLabel1);
            this.uWelcomeTab.Controls.Add(this.linkLabel3);
            this.uWelcomeTab.Location = new System.Drawing.Point(4, 22);
            this.uWelcomeTab.Name = "uWelcomeTab";
            this.uWelcomeTab.Padding = new System.Windows.Forms.Padding(3);
            this.uWelcomeTab.Size = new System.Drawing.Size(656, 448);
            this.uWelcomeTab.TabIndex = 0;
            this.uWelcomeTab.Text = "Welcome";
            this.uWelcomeTab.UseVisualStyleBackColor = true;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(10, 12);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(586, 13);
            this.label89.TabIndex = 0;
            this.label89.Text = "Welcome to the Elrevan options. The tabs above choose how doc comments are written and formatted,";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 28);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(238, 13);
            this.label51.TabIndex = 1;
            this.label51.Text = "and which commands appear in the menus.";
            // 
            // uQuickSetupButton1
            // 
            this.uQuickSetupButton1.Location = new System.Drawing.Point(10, 56);
            this.uQuickSetupButton1.Name = "uQuickSetupButton1";
            this.uQuickSetupButton1.Size = new System.Drawing.Size(140, 23);
            this.uQuickSetupButton1.TabIndex = 2;
            this.uQuickSetupButton1.Text = "Quick Setup...";
            this.uQuickSetupButton1.UseVisualStyleBackColor = true;
            this.uQuickSetupButton1.Click += new System.EventHandler(this.uQuickSetupButton1_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(160, 61);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(424, 13);
            this.label40.TabIndex = 3;
            this.label40.Text = "Runs the setup wizard, which chooses the main settings in a few steps.";
            // 
            // uUserGuideLink
            // 
            this.uUserGuideLink.AutoSize = true;
            this.uUserGuideLink.Location = new System.Drawing.Point(10, 100);
            this.uUserGuideLink.Name = "uUserGuideLink";
            this.uUserGuideLink.Size = new System.Drawing.Size(118, 13);
            this.uUserGuideLink.TabIndex = 4;
            this.uUserGuideLink.Text = "Read the User Guide";
            this.uUserGuideLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UserGuideLink_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(10, 122);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(214, 13);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.Text = "Tutorials: configuring doc comments";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.uTutorialsLink_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(10, 144);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(244, 13);
            this.linkLabel3.TabIndex = 6;
            this.linkLabel3.Text = "E-mail support about configuring Elrevan";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EMailSupport_LinkClicked);
            // 
            // uGeneralTab
            // 
            this.uGeneralTab.Controls.Add(this.label25);
            this.uGeneralTab.Controls.Add(this.uRulesSearchPathsTextBox);
            this.uGeneralTab.Controls.Add(this.uStorePrefsOnPathButton);
            this.uGeneralTab.Controls.Add(this.label22);
            this.uGeneralTab.Controls.Add(this.label54);
            this.uGeneralTab.Controls.Add(this.uRulesGuideLink);
            this.uGeneralTab.Controls.Add(this.linkLabel2);
            this.uGeneralTab.Controls.Add(this.label2);
            this.uGeneralTab.Controls.Add(this.uUserNameComboBox);
            this.uGeneralTab.Controls.Add(this.label5);
            this.uGeneralTab.Controls.Add(this.uLanguageComboBox);
            this.uGeneralTab.Controls.Add(this.label17);
            this.uGeneralTab.Controls.Add(this.uDateFormatTextBox);
            this.uGeneralTab.Controls.Add(this.label38);
            this.uGeneralTab.Controls.Add(this.uDateCultureCombo);
            this.uGeneralTab.Location = new System.Drawing.Point(4, 22);
            this.uGeneralTab.Name = "uGeneralTab";
            this.uGeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.uGeneralTab.Size = new System.Drawing.Size(656, 448);
            this.uGeneralTab.TabIndex = 1;
            this.uGeneralTab.Text = "General";
            this.uGeneralTab.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 13);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(82, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Search Paths:";
            // 
            // uRulesSearchPathsTextBox
            // 
            this.uRulesSearchPathsTextBox.Location = new System.Drawing.Point(110, 10);
            this.uRulesSearchPathsTextBox.Name = "uRulesSearchPathsTextBox";
            this.uRulesSearchPathsTextBox.Size = new System.Drawing.Size(420, 20);
            this.uRulesSearchPathsTextBox.TabIndex = 1;
            // 
            // uStorePrefsOnPathButton
            // 
            this.uStorePrefsOnPathButton.Location = new System.Drawing.Point(540, 8);
            this.uStorePrefsOnPathButton.Name = "uStorePrefsOnPathButton";
            this.uStorePrefsOnPathButton.Size = new System.Drawing.Size(104, 23);
            this.uStorePrefsOnPathButton.TabIndex = 2;
            this.uStorePrefsOnPathButton.Text = "Store on path";
            this.uStorePrefsOnPathButton.UseVisualStyleBackColor = true;
            this.uStorePrefsOnPathButton.Click += new System.EventHandler(this.StorePrefsOnPathButton);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(110, 34);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(448, 13);
            this.label22.TabIndex = 3;
            this.label22.Text = "Folders, separated by ';', searched for custom rules and preference files.";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(110, 50);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(538, 13);
            this.label54.TabIndex = 4;
            this.label54.Text = "%solutionPath%, %solutionName%, %projectPath%, %projectName% and %VARIABLE% are expanded.";
            // 
            // uRulesGuideLink
            // 
            this.uRulesGuideLink.AutoSize = true;
            this.uRulesGuideLink.Location = new System.Drawing.Point(110, 72);
            this.uRulesGuideLink.Name = "uRulesGuideLink";
            this.uRulesGuideLink.Size = new System.Drawing.Size(70, 13);
            this.uRulesGuideLink.TabIndex = 5;
            this.uRulesGuideLink.Text = "Rules Guide";
            this.uRulesGuideLink.Click += new System.EventHandler(this.RulesGuideLink_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(220, 72);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(118, 13);
            this.linkLabel2.TabIndex = 6;
            this.linkLabel2.Text = "Preprocessing Guide";
            this.linkLabel2.Click += new System.EventHandler(this.PreprocessGuideLink_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "User name:";
            // 
            // uUserNameComboBox
            // 
            this.uUserNameComboBox.FormattingEnabled = true;
            this.uUserNameComboBox.Items.AddRange(new object[] {
            "Auto"});
            this.uUserNameComboBox.Location = new System.Drawing.Point(110, 106);
            this.uUserNameComboBox.Name = "uUserNameComboBox";
            this.uUserNameComboBox.Size = new System.Drawing.Size(200, 21);
            this.uUserNameComboBox.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Language:";
            // 
            // uLanguageComboBox
            // 
            this.uLanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uLanguageComboBox.FormattingEnabled = true;
            this.uLanguageComboBox.Items.AddRange(new object[] {
            "English (US)",
            "English (UK)"});
            this.uLanguageComboBox.Location = new System.Drawing.Point(110, 136);
            this.uLanguageComboBox.Name = "uLanguageComboBox";
            this.uLanguageComboBox.Size = new System.Drawing.Size(200, 21);
            this.uLanguageComboBox.TabIndex = 10;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 169);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "Date format:";
            // 
            // uDateFormatTextBox
            // 
            this.uDateFormatTextBox.Location = new System.Drawing.Point(110, 166);
            this.uDateFormatTextBox.Name = "uDateFormatTextBox";
            this.uDateFormatTextBox.Size = new System.Drawing.Size(100, 20);
            this.uDateFormatTextBox.TabIndex = 12;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 199);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(82, 13);
            this.label38.TabIndex = 13;
            this.label38.Text = "Date culture:";
            // 
            // uDateCultureCombo
            // 
            this.uDateCultureCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uDateCultureCombo.FormattingEnabled = true;
            this.uDateCultureCombo.Location = new System.Drawing.Point(110, 196);
            this.uDateCultureCombo.Name = "uDateCultureCombo";
            this.uDateCultureCombo.Size = new System.Drawing.Size(300, 21);
            this.uDateCultureCombo.TabIndex = 14;
            // 
            // uFeaturesTab
            // 
            this.uFeaturesTab.Controls.Add(this.label78);
            this.uFeaturesTab.Controls.Add(this.uMainMenuList);
            this.uFeaturesTab.Controls.Add(this.label18);
            this.uFeaturesTab.Controls.Add(this.uContextMenuList);
            this.uFeaturesTab.Controls.Add(this.label59);
            this.uFeaturesTab.Controls.Add(this.uCbStripIndentCheckBox);
            this.uFeaturesTab.Controls.Add(this.checkBoxPanel1);
            this.uFeaturesTab.Controls.Add(this.label60);
            this.uFeaturesTab.Controls.Add(this.uOutliningOnOpenDocCheckbox);
            this.uFeaturesTab.Controls.Add(this.uOutliningSkipFirstLineCheckbox);
            this.uFeaturesTab.Controls.Add(this.uOutliningEatBlankLineCheckbox);
            this.uFeaturesTab.Controls.Add(this.uOutlineAttrOnOpenDocCheckBox);
            this.uFeaturesTab.Controls.Add(this.uOutlineAttrTrimBlanksCheckBox);
            this.uFeaturesTab.Controls.Add(this.label64);
            this.uFeaturesTab.Controls.Add(this.uImAddDocCommentCheckBox);
            this.uFeaturesTab.Controls.Add(this.uImSwitchTONewCodeCheckBox);
            this.uFeaturesTab.Controls.Add(this.label65);
            this.uFeaturesTab.Controls.Add(this.uColumniseMinWhitespace);
            this.uFeaturesTab.Controls.Add(this.label66);
            this.uFeaturesTab.Controls.Add(this.checkBoxPanel4);
            this.uFeaturesTab.Controls.Add(this.uCpaAccessMethodGroup);
            this.uFeaturesTab.Controls.Add(this.checkBoxPanel5);
            this.uFeaturesTab.Controls.Add(this.uCpaMultiLineAutoProp);
            this.uFeaturesTab.Location = new System.Drawing.Point(4, 22);
            this.uFeaturesTab.Name = "uFeaturesTab";
            this.uFeaturesTab.Padding = new System.Windows.Forms.Padding(3);
            this.uFeaturesTab.Size = new System.Drawing.Size(656, 448);
            this.uFeaturesTab.TabIndex = 2;
            this.uFeaturesTab.Text = "Features";
            this.uFeaturesTab.UseVisualStyleBackColor = true;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(10, 8);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(118, 13);
            this.label78.TabIndex = 0;
            this.label78.Text = "Main menu commands:";
            // 
            // uMainMenuList
            // 
            this.uMainMenuList.CheckOnClick = true;
            this.uMainMenuList.FormattingEnabled = true;
            this.uMainMenuList.Location = new System.Drawing.Point(10, 26);
            this.uMainMenuList.Name = "uMainMenuList";
            this.uMainMenuList.Size = new System.Drawing.Size(300, 214);
            this.uMainMenuList.TabIndex = 1;
            this.uMainMenuList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.uMainMenuList_ItemCheck);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 250);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(136, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Context menu commands:";
            // 
            // uContextMenuList
            // 
            this.uContextMenuList.CheckOnClick = true;
            this.uContextMenuList.FormattingEnabled = true;
            this.uContextMenuList.Location = new System.Drawing.Point(10, 268);
            this.uContextMenuList.Name = "uContextMenuList";
            this.uContextMenuList.Size = new System.Drawing.Size(300, 164);
            this.uContextMenuList.TabIndex = 3;
            this.uContextMenuList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.uContextMenuList_ItemCheck);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(326, 8);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(76, 13);
            this.label59.TabIndex = 4;
            this.label59.Text = "Copy as Text";
            // 
            // uCbStripIndentCheckBox
            // 
            this.uCbStripIndentCheckBox.AutoSize = true;
            this.uCbStripIndentCheckBox.Location = new System.Drawing.Point(326, 26);
            this.uCbStripIndentCheckBox.Name = "uCbStripIndentCheckBox";
            this.uCbStripIndentCheckBox.Size = new System.Drawing.Size(158, 17);
            this.uCbStripIndentCheckBox.TabIndex = 5;
            this.uCbStripIndentCheckBox.Text = "Strip the common indent";
            this.uCbStripIndentCheckBox.UseVisualStyleBackColor = true;
            // 
            // checkBoxPanel1
            // 
            this.checkBoxPanel1.Controls.Add(this.uCbTabSizeCheckBox);
            this.checkBoxPanel1.Controls.Add(this.label10);
            this.checkBoxPanel1.Controls.Add(this.uCbTabSizeTextBox);
            this.checkBoxPanel1.Location = new System.Drawing.Point(326, 46);
            this.checkBoxPanel1.Name = "checkBoxPanel1";
            this.checkBoxPanel1.Size = new System.Drawing.Size(320, 24);
            this.checkBoxPanel1.TabIndex = 6;
            // 
            // uCbTabSizeCheckBox
            // 
            this.uCbTabSizeCheckBox.AutoSize = true;
            this.uCbTabSizeCheckBox.Location = new System.Drawing.Point(0, 3);
            this.uCbTabSizeCheckBox.Name = "uCbTabSizeCheckBox";
            this.uCbTabSizeCheckBox.Size = new System.Drawing.Size(152, 17);
            this.uCbTabSizeCheckBox.TabIndex = 0;
            this.uCbTabSizeCheckBox.Text = "Convert tabs to spaces";
            this.uCbTabSizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(170, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Tab size:";
            // 
            // uCbTabSizeTextBox
            // 
            this.uCbTabSizeTextBox.Location = new System.Drawing.Point(230, 0);
            this.uCbTabSizeTextBox.Name = "uCbTabSizeTextBox";
            this.uCbTabSizeTextBox.Size = new System.Drawing.Size(40, 20);
            this.uCbTabSizeTextBox.TabIndex = 2;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(326, 78);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(58, 13);
            this.label60.TabIndex = 7;
            this.label60.Text = "Outlining";
            // 
            // uOutliningOnOpenDocCheckbox
            // 
            this.uOutliningOnOpenDocCheckbox.AutoSize = true;
            this.uOutliningOnOpenDocCheckbox.Location = new System.Drawing.Point(326, 96);
            this.uOutliningOnOpenDocCheckbox.Name = "uOutliningOnOpenDocCheckbox";
            this.uOutliningOnOpenDocCheckbox.Size = new System.Drawing.Size(230, 17);
            this.uOutliningOnOpenDocCheckbox.TabIndex = 8;
            this.uOutliningOnOpenDocCheckbox.Text = "Hide doc comments when a file opens";
            this.uOutliningOnOpenDocCheckbox.UseVisualStyleBackColor = true;
            // 
            // uOutliningSkipFirstLineCheckbox
            // 
            this.uOutliningSkipFirstLineCheckbox.AutoSize = true;
            this.uOutliningSkipFirstLineCheckbox.Location = new System.Drawing.Point(326, 116);
            this.uOutliningSkipFirstLineCheckbox.Name = "uOutliningSkipFirstLineCheckbox";
            this.uOutliningSkipFirstLineCheckbox.Size = new System.Drawing.Size(254, 17);
            this.uOutliningSkipFirstLineCheckbox.TabIndex = 9;
            this.uOutliningSkipFirstLineCheckbox.Text = "Leave the first line of a comment shown";
            this.uOutliningSkipFirstLineCheckbox.UseVisualStyleBackColor = true;
            // 
            // uOutliningEatBlankLineCheckbox
            // 
            this.uOutliningEatBlankLineCheckbox.AutoSize = true;
            this.uOutliningEatBlankLineCheckbox.Location = new System.Drawing.Point(326, 136);
            this.uOutliningEatBlankLineCheckbox.Name = "uOutliningEatBlankLineCheckbox";
            this.uOutliningEatBlankLineCheckbox.Size = new System.Drawing.Size(230, 17);
            this.uOutliningEatBlankLineCheckbox.TabIndex = 10;
            this.uOutliningEatBlankLineCheckbox.Text = "Hide the blank line after a comment";
            this.uOutliningEatBlankLineCheckbox.UseVisualStyleBackColor = true;
            // 
            // uOutlineAttrOnOpenDocCheckBox
            // 
            this.uOutlineAttrOnOpenDocCheckBox.AutoSize = true;
            this.uOutlineAttrOnOpenDocCheckBox.Location = new System.Drawing.Point(326, 156);
            this.uOutlineAttrOnOpenDocCheckBox.Name = "uOutlineAttrOnOpenDocCheckBox";
            this.uOutlineAttrOnOpenDocCheckBox.Size = new System.Drawing.Size(218, 17);
            this.uOutlineAttrOnOpenDocCheckBox.TabIndex = 11;
            this.uOutlineAttrOnOpenDocCheckBox.Text = "Hide attributes when a file opens";
            this.uOutlineAttrOnOpenDocCheckBox.UseVisualStyleBackColor = true;
            // 
            // uOutlineAttrTrimBlanksCheckBox
            // 
            this.uOutlineAttrTrimBlanksCheckBox.AutoSize = true;
            this.uOutlineAttrTrimBlanksCheckBox.Location = new System.Drawing.Point(326, 176);
            this.uOutlineAttrTrimBlanksCheckBox.Name = "uOutlineAttrTrimBlanksCheckBox";
            this.uOutlineAttrTrimBlanksCheckBox.Size = new System.Drawing.Size(224, 17);
            this.uOutlineAttrTrimBlanksCheckBox.TabIndex = 12;
            this.uOutlineAttrTrimBlanksCheckBox.Text = "Hide blank lines around attributes";
            this.uOutlineAttrTrimBlanksCheckBox.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(326, 202);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(100, 13);
            this.label64.TabIndex = 13;
            this.label64.Text = "Implement Method";
            // 
            // uImAddDocCommentCheckBox
            // 
            this.uImAddDocCommentCheckBox.AutoSize = true;
            this.uImAddDocCommentCheckBox.Location = new System.Drawing.Point(326, 220);
            this.uImAddDocCommentCheckBox.Name = "uImAddDocCommentCheckBox";
            this.uImAddDocCommentCheckBox.Size = new System.Drawing.Size(230, 17);
            this.uImAddDocCommentCheckBox.TabIndex = 14;
            this.uImAddDocCommentCheckBox.Text = "Add a doc comment to the new method";
            this.uImAddDocCommentCheckBox.UseVisualStyleBackColor = true;
            // 
            // uImSwitchTONewCodeCheckBox
            // 
            this.uImSwitchTONewCodeCheckBox.AutoSize = true;
            this.uImSwitchTONewCodeCheckBox.Location = new System.Drawing.Point(326, 240);
            this.uImSwitchTONewCodeCheckBox.Name = "uImSwitchTONewCodeCheckBox";
            this.uImSwitchTONewCodeCheckBox.Size = new System.Drawing.Size(152, 17);
            this.uImSwitchTONewCodeCheckBox.TabIndex = 15;
            this.uImSwitchTONewCodeCheckBox.Text = "Switch to the new code";
            this.uImSwitchTONewCodeCheckBox.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(326, 266);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(112, 13);
            this.label65.TabIndex = 16;
            this.label65.Text = "Align into Columns";
            // 
            // uColumniseMinWhitespace
            // 
            this.uColumniseMinWhitespace.AutoSize = true;
            this.uColumniseMinWhitespace.Location = new System.Drawing.Point(326, 284);
            this.uColumniseMinWhitespace.Name = "uColumniseMinWhitespace";
            this.uColumniseMinWhitespace.Size = new System.Drawing.Size(254, 17);
            this.uColumniseMinWhitespace.TabIndex = 17;
            this.uColumniseMinWhitespace.Text = "Minimise the whitespace between columns";
            this.uColumniseMinWhitespace.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(326, 310);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(58, 13);
            this.label66.TabIndex = 18;
            this.label66.Text = "Accessors";
            // 
            // checkBoxPanel4
            // 
            this.checkBoxPanel4.Controls.Add(this.label19);
            this.checkBoxPanel4.Controls.Add(this.uCpaNamingStyleCombo);
            this.checkBoxPanel4.Location = new System.Drawing.Point(326, 328);
            this.checkBoxPanel4.Name = "checkBoxPanel4";
            this.checkBoxPanel4.Size = new System.Drawing.Size(320, 24);
            this.checkBoxPanel4.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0, 4);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Variable naming:";
            // 
            // uCpaNamingStyleCombo
            // 
            this.uCpaNamingStyleCombo.FormattingEnabled = true;
            this.uCpaNamingStyleCombo.Items.AddRange(new object[] {
            "varName"});
            this.uCpaNamingStyleCombo.Location = new System.Drawing.Point(120, 0);
            this.uCpaNamingStyleCombo.Name = "uCpaNamingStyleCombo";
            this.uCpaNamingStyleCombo.Size = new System.Drawing.Size(190, 21);
            this.uCpaNamingStyleCombo.TabIndex = 1;
            // 
            // uCpaAccessMethodGroup
            // 
            this.uCpaAccessMethodGroup.Controls.Add(this.uCpaAccessMethodNameLabel);
            this.uCpaAccessMethodGroup.Controls.Add(this.uCpaMethodStyleCombo);
            this.uCpaAccessMethodGroup.Location = new System.Drawing.Point(326, 354);
            this.uCpaAccessMethodGroup.Name = "uCpaAccessMethodGroup";
            this.uCpaAccessMethodGroup.Size = new System.Drawing.Size(320, 24);
            this.uCpaAccessMethodGroup.TabIndex = 20;
            // 
            // uCpaAccessMethodNameLabel
            // 
            this.uCpaAccessMethodNameLabel.AutoSize = true;
            this.uCpaAccessMethodNameLabel.Location = new System.Drawing.Point(0, 4);
            this.uCpaAccessMethodNameLabel.Name = "uCpaAccessMethodNameLabel";
            this.uCpaAccessMethodNameLabel.Size = new System.Drawing.Size(94, 13);
            this.uCpaAccessMethodNameLabel.TabIndex = 0;
            this.uCpaAccessMethodNameLabel.Text = "Accessor names:";
            // 
            // uCpaMethodStyleCombo
            // 
            this.uCpaMethodStyleCombo.FormattingEnabled = true;
            this.uCpaMethodStyleCombo.Items.AddRange(new object[] {
            "GetVarName,SetVarName"});
            this.uCpaMethodStyleCombo.Location = new System.Drawing.Point(120, 0);
            this.uCpaMethodStyleCombo.Name = "uCpaMethodStyleCombo";
            this.uCpaMethodStyleCombo.Size = new System.Drawing.Size(190, 21);
            this.uCpaMethodStyleCombo.TabIndex = 1;
            // 
            // checkBoxPanel5
            // 
            this.checkBoxPanel5.Controls.Add(this.uCpaParameterNameLabel);
            this.checkBoxPanel5.Controls.Add(this.uCpaParamStyleCombo);
            this.checkBoxPanel5.Location = new System.Drawing.Point(326, 380);
            this.checkBoxPanel5.Name = "checkBoxPanel5";
            this.checkBoxPanel5.Size = new System.Drawing.Size(320, 24);
            this.checkBoxPanel5.TabIndex = 21;
            // 
            // uCpaParameterNameLabel
            // 
            this.uCpaParameterNameLabel.AutoSize = true;
            this.uCpaParameterNameLabel.Location = new System.Drawing.Point(0, 4);
            this.uCpaParameterNameLabel.Name = "uCpaParameterNameLabel";
            this.uCpaParameterNameLabel.Size = new System.Drawing.Size(94, 13);
            this.uCpaParameterNameLabel.TabIndex = 0;
            this.uCpaParameterNameLabel.Text = "Parameter name:";
            // 
            // uCpaParamStyleCombo
            // 
            this.uCpaParamStyleCombo.FormattingEnabled = true;
            this.uCpaParamStyleCombo.Items.AddRange(new object[] {
            "varName"});
            this.uCpaParamStyleCombo.Location = new System.Drawing.Point(120, 0);
            this.uCpaParamStyleCombo.Name = "uCpaParamStyleCombo";
            this.uCpaParamStyleCombo.Size = new System.Drawing.Size(190, 21);
            this.uCpaParamStyleCombo.TabIndex = 1;
            // 
            // uCpaMultiLineAutoProp
            // 
            this.uCpaMultiLineAutoProp.AutoSize = true;
            this.uCpaMultiLineAutoProp.Location = new System.Drawing.Point(326, 410);
            this.uCpaMultiLineAutoProp.Name = "uCpaMultiLineAutoProp";
            this.uCpaMultiLineAutoProp.Size = new System.Drawing.Size(290, 17);
            this.uCpaMultiLineAutoProp.TabIndex = 22;
            this.uCpaMultiLineAutoProp.Text = "Write automatic properties over several lines";
            this.uCpaMultiLineAutoProp.UseVisualStyleBackColor = true;
            // 
            // uDocGeneralTab
            // 
            this.uDocGeneralTab.Controls.Add(this.uAddAuthorCheckBox);
            this.uDocGeneralTab.Controls.Add(this.uAddDateCheckBox);
            this.uDocGeneralTab.Controls.Add(this.uRemoveExceptionsOption);
            this.uDocGeneralTab.Controls.Add(this.uDeleteIllegalBlockOption);
            this.uDocGeneralTab.Controls.Add(this.uDocAllAddFileHeaderCheckBox);
            this.uDocGeneralTab.Controls.Add(this.label41);
            this.uDocGeneralTab.Controls.Add(this.uThisNamingComboBox);
            this.uDocGeneralTab.Controls.Add(this.label42);
            this.uDocGeneralTab.Controls.Add(this.uDeleteInvalidsCombo);
            this.uDocGeneralTab.Controls.Add(this.label47);
            this.uDocGeneralTab.Controls.Add(this.uAccessLevelCombo);
            this.uDocGeneralTab.Controls.Add(this.label48);
            this.uDocGeneralTab.Controls.Add(this.uAccessCmdsCombo);
            this.uDocGeneralTab.Controls.Add(this.uDuplicateBaseDocsCheckBox);
            this.uDocGeneralTab.Controls.Add(this.uSeeAlsoForBasesCheckBox);
            this.uDocGeneralTab.Controls.Add(this.uSuppressForBasesCheckBox);
            this.uDocGeneralTab.Controls.Add(this.uSeeAlsoForOverridesCheckBox);
            this.uDocGeneralTab.Controls.Add(this.uSuppressForOverridesCheckBox);
            this.uDocGeneralTab.Controls.Add(this.uDoxyJavaGroup);
            this.uDocGeneralTab.Controls.Add(this.uDocXmlOptionsGroup);
            this.uDocGeneralTab.Location = new System.Drawing.Point(4, 22);
            this.uDocGeneralTab.Name = "uDocGeneralTab";
            this.uDocGeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.uDocGeneralTab.Size = new System.Drawing.Size(656, 448);
            this.uDocGeneralTab.TabIndex = 3;
            this.uDocGeneralTab.Text = "Doc Comments";
            this.uDocGeneralTab.UseVisualStyleBackColor = true;
            // 
            // uAddAuthorCheckBox
            // 
            this.uAddAuthorCheckBox.AutoSize = true;
            this.uAddAuthorCheckBox.Location = new System.Drawing.Point(10, 10);
            this.uAddAuthorCheckBox.Name = "uAddAuthorCheckBox";
            this.uAddAuthorCheckBox.Size = new System.Drawing.Size(146, 17);
            this.uAddAuthorCheckBox.TabIndex = 0;
            this.uAddAuthorCheckBox.Text = "Add the author's name";
            this.uAddAuthorCheckBox.UseVisualStyleBackColor = true;
            // 
            // uAddDateCheckBox
            // 
            this.uAddDateCheckBox.AutoSize = true;
            this.uAddDateCheckBox.Location = new System.Drawing.Point(10, 30);
            this.uAddDateCheckBox.Name = "uAddDateCheckBox";
            this.uAddDateCheckBox.Size = new System.Drawing.Size(92, 17);
            this.uAddDateCheckBox.TabIndex = 1;
            this.uAddDateCheckBox.Text = "Add the date";
            this.uAddDateCheckBox.UseVisualStyleBackColor = true;
            // 
            // uRemoveExceptionsOption
            // 
            this.uRemoveExceptionsOption.AutoSize = true;
            this.uRemoveExceptionsOption.Location = new System.Drawing.Point(10, 50);
            this.uRemoveExceptionsOption.Name = "uRemoveExceptionsOption";
            this.uRemoveExceptionsOption.Size = new System.Drawing.Size(320, 17);
            this.uRemoveExceptionsOption.TabIndex = 2;
            this.uRemoveExceptionsOption.Text = "Remove exception entries the code no longer throws";
            this.uRemoveExceptionsOption.UseVisualStyleBackColor = true;
            // 
            // uDeleteIllegalBlockOption
            // 
            this.uDeleteIllegalBlockOption.AutoSize = true;
            this.uDeleteIllegalBlockOption.Location = new System.Drawing.Point(10, 70);
            this.uDeleteIllegalBlockOption.Name = "uDeleteIllegalBlockOption";
            this.uDeleteIllegalBlockOption.Size = new System.Drawing.Size(260, 17);
            this.uDeleteIllegalBlockOption.TabIndex = 3;
            this.uDeleteIllegalBlockOption.Text = "Delete a comment block that is not valid";
            this.uDeleteIllegalBlockOption.UseVisualStyleBackColor = true;
            // 
            // uDocAllAddFileHeaderCheckBox
            // 
            this.uDocAllAddFileHeaderCheckBox.AutoSize = true;
            this.uDocAllAddFileHeaderCheckBox.Location = new System.Drawing.Point(10, 90);
            this.uDocAllAddFileHeaderCheckBox.Name = "uDocAllAddFileHeaderCheckBox";
            this.uDocAllAddFileHeaderCheckBox.Size = new System.Drawing.Size(302, 17);
            this.uDocAllAddFileHeaderCheckBox.TabIndex = 4;
            this.uDocAllAddFileHeaderCheckBox.Text = "Add a file header when documenting a whole file";
            this.uDocAllAddFileHeaderCheckBox.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 119);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(142, 13);
            this.label41.TabIndex = 5;
            this.label41.Text = "'this' is described as:";
            // 
            // uThisNamingComboBox
            // 
            this.uThisNamingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uThisNamingComboBox.FormattingEnabled = true;
            this.uThisNamingComboBox.Items.AddRange(new object[] {
            "The object",
            "This instance",
            "The class name",
            "The class name with its namespace"});
            this.uThisNamingComboBox.Location = new System.Drawing.Point(190, 116);
            this.uThisNamingComboBox.Name = "uThisNamingComboBox";
            this.uThisNamingComboBox.Size = new System.Drawing.Size(250, 21);
            this.uThisNamingComboBox.TabIndex = 6;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 149);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(178, 13);
            this.label42.TabIndex = 7;
            this.label42.Text = "Entries that no longer apply:";
            // 
            // uDeleteInvalidsCombo
            // 
            this.uDeleteInvalidsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uDeleteInvalidsCombo.FormattingEnabled = true;
            this.uDeleteInvalidsCombo.Items.AddRange(new object[] {
            "Are marked for review",
            "Are deleted at once"});
            this.uDeleteInvalidsCombo.Location = new System.Drawing.Point(190, 146);
            this.uDeleteInvalidsCombo.Name = "uDeleteInvalidsCombo";
            this.uDeleteInvalidsCombo.Size = new System.Drawing.Size(250, 21);
            this.uDeleteInvalidsCombo.TabIndex = 8;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 179);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(154, 13);
            this.label47.TabIndex = 9;
            this.label47.Text = "Access levels to comment:";
            // 
            // uAccessLevelCombo
            // 
            this.uAccessLevelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uAccessLevelCombo.FormattingEnabled = true;
            this.uAccessLevelCombo.Items.AddRange(new object[] {
            "all",
            "public"});
            this.uAccessLevelCombo.Location = new System.Drawing.Point(190, 176);
            this.uAccessLevelCombo.Name = "uAccessLevelCombo";
            this.uAccessLevelCombo.Size = new System.Drawing.Size(250, 21);
            this.uAccessLevelCombo.TabIndex = 10;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 209);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(166, 13);
            this.label48.TabIndex = 11;
            this.label48.Text = "The access levels apply to:";
            // 
            // uAccessCmdsCombo
            // 
            this.uAccessCmdsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uAccessCmdsCombo.FormattingEnabled = true;
            this.uAccessCmdsCombo.Items.AddRange(new object[] {
            "Document all commands only",
            "All commands"});
            this.uAccessCmdsCombo.Location = new System.Drawing.Point(190, 206);
            this.uAccessCmdsCombo.Name = "uAccessCmdsCombo";
            this.uAccessCmdsCombo.Size = new System.Drawing.Size(250, 21);
            this.uAccessCmdsCombo.TabIndex = 12;
            // 
            // uDuplicateBaseDocsCheckBox
            // 
            this.uDuplicateBaseDocsCheckBox.AutoSize = true;
            this.uDuplicateBaseDocsCheckBox.Location = new System.Drawing.Point(10, 236);
            this.uDuplicateBaseDocsCheckBox.Name = "uDuplicateBaseDocsCheckBox";
            this.uDuplicateBaseDocsCheckBox.Size = new System.Drawing.Size(248, 17);
            this.uDuplicateBaseDocsCheckBox.TabIndex = 13;
            this.uDuplicateBaseDocsCheckBox.Text = "Copy the documentation of base members";
            this.uDuplicateBaseDocsCheckBox.UseVisualStyleBackColor = true;
            // 
            // uSeeAlsoForBasesCheckBox
            // 
            this.uSeeAlsoForBasesCheckBox.AutoSize = true;
            this.uSeeAlsoForBasesCheckBox.Location = new System.Drawing.Point(10, 256);
            this.uSeeAlsoForBasesCheckBox.Name = "uSeeAlsoForBasesCheckBox";
            this.uSeeAlsoForBasesCheckBox.Size = new System.Drawing.Size(158, 17);
            this.uSeeAlsoForBasesCheckBox.TabIndex = 14;
            this.uSeeAlsoForBasesCheckBox.Text = "Refer to the base class";
            this.uSeeAlsoForBasesCheckBox.UseVisualStyleBackColor = true;
            // 
            // uSuppressForBasesCheckBox
            // 
            this.uSuppressForBasesCheckBox.AutoSize = true;
            this.uSuppressForBasesCheckBox.Location = new System.Drawing.Point(250, 256);
            this.uSuppressForBasesCheckBox.Name = "uSuppressForBasesCheckBox";
            this.uSuppressForBasesCheckBox.Size = new System.Drawing.Size(194, 17);
            this.uSuppressForBasesCheckBox.TabIndex = 15;
            this.uSuppressForBasesCheckBox.Text = "Summary only for base classes";
            this.uSuppressForBasesCheckBox.UseVisualStyleBackColor = true;
            // 
            // uSeeAlsoForOverridesCheckBox
            // 
            this.uSeeAlsoForOverridesCheckBox.AutoSize = true;
            this.uSeeAlsoForOverridesCheckBox.Location = new System.Drawing.Point(10, 276);
            this.uSeeAlsoForOverridesCheckBox.Name = "uSeeAlsoForOverridesCheckBox";
            this.uSeeAlsoForOverridesCheckBox.Size = new System.Drawing.Size(200, 17);
            this.uSeeAlsoForOverridesCheckBox.TabIndex = 16;
            this.uSeeAlsoForOverridesCheckBox.Text = "Refer to the overridden member";
            this.uSeeAlsoForOverridesCheckBox.UseVisualStyleBackColor = true;
            // 
            // uSuppressForOverridesCheckBox
            // 
            this.uSuppressForOverridesCheckBox.AutoSize = true;
            this.uSuppressForOverridesCheckBox.Location = new System.Drawing.Point(250, 276);
            this.uSuppressForOverridesCheckBox.Name = "uSuppressForOverridesCheckBox";
            this.uSuppressForOverridesCheckBox.Size = new System.Drawing.Size(176, 17);
            this.uSuppressForOverridesCheckBox.TabIndex = 17;
            this.uSuppressForOverridesCheckBox.Text = "Summary only for overrides";
            this.uSuppressForOverridesCheckBox.UseVisualStyleBackColor = true;
            // 
            // uDoxyJavaGroup
            // 
            this.uDoxyJavaGroup.Controls.Add(this.label36);
            this.uDoxyJavaGroup.Controls.Add(this.uSuppressBriefTagCheckBox);
            this.uDoxyJavaGroup.Controls.Add(this.uIncludePrototypeCheckbox);
            this.uDoxyJavaGroup.Controls.Add(this.uDoxyFullClassDeclOption);
            this.uDoxyJavaGroup.Location = new System.Drawing.Point(10, 302);
            this.uDoxyJavaGroup.Name = "uDoxyJavaGroup";
            this.uDoxyJavaGroup.Size = new System.Drawing.Size(310, 90);
            this.uDoxyJavaGroup.TabIndex = 18;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(0, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(118, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Doxygen and JavaDoc";
            // 
            // uSuppressBriefTagCheckBox
            // 
            this.uSuppressBriefTagCheckBox.AutoSize = true;
            this.uSuppressBriefTagCheckBox.Location = new System.Drawing.Point(0, 18);
            this.uSuppressBriefTagCheckBox.Name = "uSuppressBriefTagCheckBox";
            this.uSuppressBriefTagCheckBox.Size = new System.Drawing.Size(152, 17);
            this.uSuppressBriefTagCheckBox.TabIndex = 1;
            this.uSuppressBriefTagCheckBox.Text = "Suppress the brief tag";
            this.uSuppressBriefTagCheckBox.UseVisualStyleBackColor = true;
            this.uSuppressBriefTagCheckBox.CheckedChanged += new System.EventHandler(this.SuppressBriefTagCheckBox_CheckedChanged);
            // 
            // uIncludePrototypeCheckbox
            // 
            this.uIncludePrototypeCheckbox.AutoSize = true;
            this.uIncludePrototypeCheckbox.Location = new System.Drawing.Point(0, 38);
            this.uIncludePrototypeCheckbox.Name = "uIncludePrototypeCheckbox";
            this.uIncludePrototypeCheckbox.Size = new System.Drawing.Size(146, 17);
            this.uIncludePrototypeCheckbox.TabIndex = 2;
            this.uIncludePrototypeCheckbox.Text = "Include the prototype";
            this.uIncludePrototypeCheckbox.UseVisualStyleBackColor = true;
            this.uIncludePrototypeCheckbox.CheckedChanged += new System.EventHandler(this.IncludePrototypeCheckbox_CheckedChanged);
            // 
            // uDoxyFullClassDeclOption
            // 
            this.uDoxyFullClassDeclOption.AutoSize = true;
            this.uDoxyFullClassDeclOption.Location = new System.Drawing.Point(0, 58);
            this.uDoxyFullClassDeclOption.Name = "uDoxyFullClassDeclOption";
            this.uDoxyFullClassDeclOption.Size = new System.Drawing.Size(254, 17);
            this.uDoxyFullClassDeclOption.TabIndex = 3;
            this.uDoxyFullClassDeclOption.Text = "Full class declaration in the prototype";
            this.uDoxyFullClassDeclOption.UseVisualStyleBackColor = true;
            // 
            // uDocXmlOptionsGroup
            // 
            this.uDocXmlOptionsGroup.Controls.Add(this.label35);
            this.uDocXmlOptionsGroup.Controls.Add(this.uStyleCopCheckBox);
            this.uDocXmlOptionsGroup.Controls.Add(this.label92);
            this.uDocXmlOptionsGroup.Controls.Add(this.uOverrideSeeInheritComboBox);
            this.uDocXmlOptionsGroup.Location = new System.Drawing.Point(330, 302);
            this.uDocXmlOptionsGroup.Name = "uDocXmlOptionsGroup";
            this.uDocXmlOptionsGroup.Size = new System.Drawing.Size(316, 90);
            this.uDocXmlOptionsGroup.TabIndex = 19;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(0, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "DocXml";
            // 
            // uStyleCopCheckBox
            // 
            this.uStyleCopCheckBox.AutoSize = true;
            this.uStyleCopCheckBox.Location = new System.Drawing.Point(0, 18);
            this.uStyleCopCheckBox.Name = "uStyleCopCheckBox";
            this.uStyleCopCheckBox.Size = new System.Drawing.Size(188, 17);
            this.uStyleCopCheckBox.TabIndex = 1;
            this.uStyleCopCheckBox.Text = "StyleCop-compatible comments";
            this.uStyleCopCheckBox.UseVisualStyleBackColor = true;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(0, 43);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(202, 13);
            this.label92.TabIndex = 2;
            this.label92.Text = "Overrides refer to the base with:";
            // 
            // uOverrideSeeInheritComboBox
            // 
            this.uOverrideSeeInheritComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uOverrideSeeInheritComboBox.FormattingEnabled = true;
            this.uOverrideSeeInheritComboBox.Items.AddRange(new object[] {
            "seealso",
            "inheritdoc"});
            this.uOverrideSeeInheritComboBox.Location = new System.Drawing.Point(190, 40);
            this.uOverrideSeeInheritComboBox.Name = "uOverrideSeeInheritComboBox";
            this.uOverrideSeeInheritComboBox.Size = new System.Drawing.Size(120, 21);
            this.uOverrideSeeInheritComboBox.TabIndex = 3;
            // 
            // uDocBlockStyleTab
            // 
            this.uDocBlockStyleTab.Controls.Add(this.uDocStyleDropMenu1);
            this.uDocBlockStyleTab.Controls.Add(this.uCommentBlockStyleHeading);
            this.uDocBlockStyleTab.Controls.Add(this.label1);
            this.uDocBlockStyleTab.Controls.Add(this.uCommentStyleCombo);
            this.uDocBlockStyleTab.Controls.Add(this.uQuickSetupButton2);
            this.uDocBlockStyleTab.Controls.Add(this.label3);
            this.uDocBlockStyleTab.Controls.Add(this.uSeparatorComboBox);
            this.uDocBlockStyleTab.Controls.Add(this.label4);
            this.uDocBlockStyleTab.Controls.Add(this.uBlankLineComboBox);
            this.uDocBlockStyleTab.Controls.Add(this.label14);
            this.uDocBlockStyleTab.Controls.Add(this.uSeparatorBComboBox);
            this.uDocBlockStyleTab.Controls.Add(this.checkBoxPanel6);
            this.uDocBlockStyleTab.Controls.Add(this.checkBoxPanel3);
            this.uDocBlockStyleTab.Controls.Add(this.uSimpleOneLinersCheckBox);
            this.uDocBlockStyleTab.Controls.Add(this.uCommentLocationLabel);
            this.uDocBlockStyleTab.Controls.Add(this.uCommentLocationOption);
            this.uDocBlockStyleTab.Controls.Add(this.uLineCommentOnSameLine);
            this.uDocBlockStyleTab.Controls.Add(this.label26);
            this.uDocBlockStyleTab.Controls.Add(this.uSLCPrefixComboBox);
            this.uDocBlockStyleTab.Controls.Add(this.label8);
            this.uDocBlockStyleTab.Controls.Add(this.uSLCSuffixComboBox);
            this.uDocBlockStyleTab.Controls.Add(this.label53);
            this.uDocBlockStyleTab.Controls.Add(this.uSLCMinColumnField);
            this.uDocBlockStyleTab.Controls.Add(this.label44);
            this.uDocBlockStyleTab.Controls.Add(this.uPreviewTextBox1);
            this.uDocBlockStyleTab.Controls.Add(this.uPreviewPicture1);
            this.uDocBlockStyleTab.Location = new System.Drawing.Point(4, 22);
            this.uDocBlockStyleTab.Name = "uDocBlockStyleTab";
            this.uDocBlockStyleTab.Padding = new System.Windows.Forms.Padding(3);
            this.uDocBlockStyleTab.Size = new System.Drawing.Size(656, 448);
            this.uDocBlockStyleTab.TabIndex = 4;
            this.uDocBlockStyleTab.Text = "Style";
            this.uDocBlockStyleTab.UseVisualStyleBackColor = true;
            // 
            // uDocStyleDropMenu1
            // 
            this.uDocStyleDropMenu1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uDocStyleDropMenu1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uDocStyleDropMenu1.Location = new System.Drawing.Point(630, 2);
            this.uDocStyleDropMenu1.Name = "uDocStyleDropMenu1";
            this.uDocStyleDropMenu1.Size = new System.Drawing.Size(18, 18);
            this.uDocStyleDropMenu1.TabIndex = 0;
            this.uDocStyleDropMenu1.TabStop = false;
            this.uDocStyleDropMenu1.Click += new System.EventHandler(this.DocStyleDropMenu_Click);
            // 
            // uCommentBlockStyleHeading
            // 
            this.uCommentBlockStyleHeading.BackColor = System.Drawing.Color.DimGray;
            this.uCommentBlockStyleHeading.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uCommentBlockStyleHeading.ForeColor = System.Drawing.Color.White;
            this.uCommentBlockStyleHeading.Location = new System.Drawing.Point(0, 0);
            this.uCommentBlockStyleHeading.Name = "uCommentBlockStyleHeading";
            this.uCommentBlockStyleHeading.Size = new System.Drawing.Size(652, 22);
            this.uCommentBlockStyleHeading.TabIndex = 1;
            this.uCommentBlockStyleHeading.Text = "Comment-block style";
            this.uCommentBlockStyleHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Comment style:";
            // 
            // uCommentStyleCombo
            // 
            this.uCommentStyleCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCommentStyleCombo.FormattingEnabled = true;
            this.uCommentStyleCombo.Items.AddRange(new object[] {
            "DocXml",
            "Doxygen",
            "JavaDoc"});
            this.uCommentStyleCombo.Location = new System.Drawing.Point(150, 30);
            this.uCommentStyleCombo.Name = "uCommentStyleCombo";
            this.uCommentStyleCombo.Size = new System.Drawing.Size(150, 21);
            this.uCommentStyleCombo.TabIndex = 3;
            this.uCommentStyleCombo.SelectedIndexChanged += new System.EventHandler(this.CommentStyleCombo_SelectedIndexChanged);
            // 
            // uQuickSetupButton2
            // 
            this.uQuickSetupButton2.Location = new System.Drawing.Point(320, 29);
            this.uQuickSetupButton2.Name = "uQuickSetupButton2";
            this.uQuickSetupButton2.Size = new System.Drawing.Size(140, 23);
            this.uQuickSetupButton2.TabIndex = 4;
            this.uQuickSetupButton2.Text = "Quick Setup...";
            this.uQuickSetupButton2.UseVisualStyleBackColor = true;
            this.uQuickSetupButton2.Click += new System.EventHandler(this.uQuickSetupButton2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "First line:";
            // 
            // uSeparatorComboBox
            // 
            this.uSeparatorComboBox.FormattingEnabled = true;
            this.uSeparatorComboBox.Items.AddRange(new object[] {
            "////////////////////////////////////////////////////////////////////////////////////////////////////",
            "/**",
            "(None - Use Trigraph)"});
            this.uSeparatorComboBox.Location = new System.Drawing.Point(150, 60);
            this.uSeparatorComboBox.Name = "uSeparatorComboBox";
            this.uSeparatorComboBox.Size = new System.Drawing.Size(496, 21);
            this.uSeparatorComboBox.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Line prefix:";
            // 
            // uBlankLineComboBox
            // 
            this.uBlankLineComboBox.FormattingEnabled = true;
            this.uBlankLineComboBox.Items.AddRange(new object[] {
            "/// ",
            " * ",
            "(None)"});
            this.uBlankLineComboBox.Location = new System.Drawing.Point(150, 90);
            this.uBlankLineComboBox.Name = "uBlankLineComboBox";
            this.uBlankLineComboBox.Size = new System.Drawing.Size(496, 21);
            this.uBlankLineComboBox.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 123);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Last line:";
            // 
            // uSeparatorBComboBox
            // 
            this.uSeparatorBComboBox.FormattingEnabled = true;
            this.uSeparatorBComboBox.Items.AddRange(new object[] {
            "////////////////////////////////////////////////////////////////////////////////////////////////////",
            " */",
            "(None - Use Trigraph)"});
            this.uSeparatorBComboBox.Location = new System.Drawing.Point(150, 120);
            this.uSeparatorBComboBox.Name = "uSeparatorBComboBox";
            this.uSeparatorBComboBox.Size = new System.Drawing.Size(496, 21);
            this.uSeparatorBComboBox.TabIndex = 10;
            // 
            // checkBoxPanel6
            // 
            this.checkBoxPanel6.Controls.Add(this.uClipSepsCheckBox);
            this.checkBoxPanel6.Controls.Add(this.label52);
            this.checkBoxPanel6.Controls.Add(this.uClipSepsField);
            this.checkBoxPanel6.Location = new System.Drawing.Point(10, 148);
            this.checkBoxPanel6.Name = "checkBoxPanel6";
            this.checkBoxPanel6.Size = new System.Drawing.Size(400, 24);
            this.checkBoxPanel6.TabIndex = 11;
            // 
            // uClipSepsCheckBox
            // 
            this.uClipSepsCheckBox.AutoSize = true;
            this.uClipSepsCheckBox.Location = new System.Drawing.Point(0, 3);
            this.uClipSepsCheckBox.Name = "uClipSepsCheckBox";
            this.uClipSepsCheckBox.Size = new System.Drawing.Size(194, 17);
            this.uClipSepsCheckBox.TabIndex = 0;
            this.uClipSepsCheckBox.Text = "Clip the first and last lines";
            this.uClipSepsCheckBox.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(200, 4);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(64, 13);
            this.label52.TabIndex = 1;
            this.label52.Text = "at column:";
            // 
            // uClipSepsField
            // 
            this.uClipSepsField.Location = new System.Drawing.Point(270, 0);
            this.uClipSepsField.Name = "uClipSepsField";
            this.uClipSepsField.Size = new System.Drawing.Size(40, 20);
            this.uClipSepsField.TabIndex = 2;
            // 
            // checkBoxPanel3
            // 
            this.checkBoxPanel3.Controls.Add(this.uBlanksAboveCheckBox);
            this.checkBoxPanel3.Controls.Add(this.label15);
            this.checkBoxPanel3.Controls.Add(this.uBlanksAboveTextBox);
            this.checkBoxPanel3.Controls.Add(this.label16);
            this.checkBoxPanel3.Controls.Add(this.uBlanksAfterRegionTextBox);
            this.checkBoxPanel3.Controls.Add(this.label76);
            this.checkBoxPanel3.Controls.Add(this.uBlanksAfterScopeField);
            this.checkBoxPanel3.Controls.Add(this.label27);
            this.checkBoxPanel3.Controls.Add(this.uBlanksBelowTextBox);
            this.checkBoxPanel3.Location = new System.Drawing.Point(10, 176);
            this.checkBoxPanel3.Name = "checkBoxPanel3";
            this.checkBoxPanel3.Size = new System.Drawing.Size(636, 48);
            this.checkBoxPanel3.TabIndex = 12;
            // 
            // uBlanksAboveCheckBox
            // 
            this.uBlanksAboveCheckBox.AutoSize = true;
            this.uBlanksAboveCheckBox.Location = new System.Drawing.Point(0, 3);
            this.uBlanksAboveCheckBox.Name = "uBlanksAboveCheckBox";
            this.uBlanksAboveCheckBox.Size = new System.Drawing.Size(224, 17);
            this.uBlanksAboveCheckBox.TabIndex = 0;
            this.uBlanksAboveCheckBox.Text = "Blank lines around a comment block";
            this.uBlanksAboveCheckBox.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Above:";
            // 
            // uBlanksAboveTextBox
            // 
            this.uBlanksAboveTextBox.Location = new System.Drawing.Point(50, 26);
            this.uBlanksAboveTextBox.Name = "uBlanksAboveTextBox";
            this.uBlanksAboveTextBox.Size = new System.Drawing.Size(30, 20);
            this.uBlanksAboveTextBox.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(100, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "After #region:";
            // 
            // uBlanksAfterRegionTextBox
            // 
            this.uBlanksAfterRegionTextBox.Location = new System.Drawing.Point(190, 26);
            this.uBlanksAfterRegionTextBox.Name = "uBlanksAfterRegionTextBox";
            this.uBlanksAfterRegionTextBox.Size = new System.Drawing.Size(30, 20);
            this.uBlanksAfterRegionTextBox.TabIndex = 4;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(240, 29);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(76, 13);
            this.label76.TabIndex = 5;
            this.label76.Text = "After a '{':";
            // 
            // uBlanksAfterScopeField
            // 
            this.uBlanksAfterScopeField.Location = new System.Drawing.Point(320, 26);
            this.uBlanksAfterScopeField.Name = "uBlanksAfterScopeField";
            this.uBlanksAfterScopeField.Size = new System.Drawing.Size(30, 20);
            this.uBlanksAfterScopeField.TabIndex = 6;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(370, 29);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 13);
            this.label27.TabIndex = 7;
            this.label27.Text = "Below:";
            // 
            // uBlanksBelowTextBox
            // 
            this.uBlanksBelowTextBox.Location = new System.Drawing.Point(420, 26);
            this.uBlanksBelowTextBox.Name = "uBlanksBelowTextBox";
            this.uBlanksBelowTextBox.Size = new System.Drawing.Size(30, 20);
            this.uBlanksBelowTextBox.TabIndex = 8;
            // 
            // uSimpleOneLinersCheckBox
            // 
            this.uSimpleOneLinersCheckBox.AutoSize = true;
            this.uSimpleOneLinersCheckBox.Location = new System.Drawing.Point(10, 230);
            this.uSimpleOneLinersCheckBox.Name = "uSimpleOneLinersCheckBox";
            this.uSimpleOneLinersCheckBox.Size = new System.Drawing.Size(266, 17);
            this.uSimpleOneLinersCheckBox.TabIndex = 13;
            this.uSimpleOneLinersCheckBox.Text = "Use a simple format for one-line comments";
            this.uSimpleOneLinersCheckBox.UseVisualStyleBackColor = true;
            // 
            // uCommentLocationLabel
            // 
            this.uCommentLocationLabel.AutoSize = true;
            this.uCommentLocationLabel.Location = new System.Drawing.Point(10, 257);
            this.uCommentLocationLabel.Name = "uCommentLocationLabel";
            this.uCommentLocationLabel.Size = new System.Drawing.Size(106, 13);
            this.uCommentLocationLabel.TabIndex = 14;
            this.uCommentLocationLabel.Text = "Comment location:";
            // 
            // uCommentLocationOption
            // 
            this.uCommentLocationOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCommentLocationOption.FormattingEnabled = true;
            this.uCommentLocationOption.Items.AddRange(new object[] {
            "Above the declaration",
            "Below the declaration",
            "Inside its scope"});
            this.uCommentLocationOption.Location = new System.Drawing.Point(150, 254);
            this.uCommentLocationOption.Name = "uCommentLocationOption";
            this.uCommentLocationOption.Size = new System.Drawing.Size(250, 21);
            this.uCommentLocationOption.TabIndex = 15;
            // 
            // uLineCommentOnSameLine
            // 
            this.uLineCommentOnSameLine.AutoSize = true;
            this.uLineCommentOnSameLine.Location = new System.Drawing.Point(10, 282);
            this.uLineCommentOnSameLine.Name = "uLineCommentOnSameLine";
            this.uLineCommentOnSameLine.Size = new System.Drawing.Size(338, 17);
            this.uLineCommentOnSameLine.TabIndex = 16;
            this.uLineCommentOnSameLine.Text = "Put single-line comments on the same line as the code";
            this.uLineCommentOnSameLine.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 309);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(118, 13);
            this.label26.TabIndex = 17;
            this.label26.Text = "Single-line prefix:";
            // 
            // uSLCPrefixComboBox
            // 
            this.uSLCPrefixComboBox.FormattingEnabled = true;
            this.uSLCPrefixComboBox.Items.AddRange(new object[] {
            "///< "});
            this.uSLCPrefixComboBox.Location = new System.Drawing.Point(150, 306);
            this.uSLCPrefixComboBox.Name = "uSLCPrefixComboBox";
            this.uSLCPrefixComboBox.Size = new System.Drawing.Size(100, 21);
            this.uSLCPrefixComboBox.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(270, 309);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Suffix:";
            // 
            // uSLCSuffixComboBox
            // 
            this.uSLCSuffixComboBox.FormattingEnabled = true;
            this.uSLCSuffixComboBox.Items.AddRange(new object[] {
            "(None)"});
            this.uSLCSuffixComboBox.Location = new System.Drawing.Point(320, 306);
            this.uSLCSuffixComboBox.Name = "uSLCSuffixComboBox";
            this.uSLCSuffixComboBox.Size = new System.Drawing.Size(100, 21);
            this.uSLCSuffixComboBox.TabIndex = 20;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(440, 309);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(94, 13);
            this.label53.TabIndex = 21;
            this.label53.Text = "Minimum column:";
            // 
            // uSLCMinColumnField
            // 
            this.uSLCMinColumnField.Location = new System.Drawing.Point(546, 306);
            this.uSLCMinColumnField.Name = "uSLCMinColumnField";
            this.uSLCMinColumnField.Size = new System.Drawing.Size(40, 20);
            this.uSLCMinColumnField.TabIndex = 22;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 336);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(52, 13);
            this.label44.TabIndex = 23;
            this.label44.Text = "Preview:";
            // 
            // uPreviewTextBox1
            // 
            this.uPreviewTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uPreviewTextBox1.Font = new System.Drawing.Font("Consolas", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uPreviewTextBox1.Location = new System.Drawing.Point(12, 354);
            this.uPreviewTextBox1.Multiline = true;
            this.uPreviewTextBox1.Name = "uPreviewTextBox1";
            this.uPreviewTextBox1.ReadOnly = true;
            this.uPreviewTextBox1.Size = new System.Drawing.Size(632, 86);
            this.uPreviewTextBox1.TabIndex = 24;
            // 
            // uPreviewPicture1
            // 
            this.uPreviewPicture1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uPreviewPicture1.Location = new System.Drawing.Point(10, 352);
            this.uPreviewPicture1.Name = "uPreviewPicture1";
            this.uPreviewPicture1.Size = new System.Drawing.Size(636, 90);
            this.uPreviewPicture1.TabIndex = 25;
            this.uPreviewPicture1.TabStop = false;
            // 
            // uDocBlockFormatTab
            // 
            this.uDocBlockFormatTab.Controls.Add(this.uDocStyleDropMenu2);
            this.uDocBlockFormatTab.Controls.Add(this.uDocEntryFormatHeading);
            this.uDocBlockFormatTab.Controls.Add(this.label31);
            this.uDocBlockFormatTab.Controls.Add(this.label33);
            this.uDocBlockFormatTab.Controls.Add(this.label34);
            this.uDocBlockFormatTab.Controls.Add(this.label7);
            this.uDocBlockFormatTab.Controls.Add(this.uEntryFollowTagComboBox);
            this.uDocBlockFormatTab.Controls.Add(this.uEntryFollowNewlineComboBox);
            this.uDocBlockFormatTab.Controls.Add(this.uEntryFollowBodyComboBox);
            this.uDocBlockFormatTab.Controls.Add(this.label28);
            this.uDocBlockFormatTab.Controls.Add(this.uGroupFollowTagComboBox);
            this.uDocBlockFormatTab.Controls.Add(this.uGroupFollowNewlineComboBox);
            this.uDocBlockFormatTab.Controls.Add(this.uGroupFollowBodyComboBox);
            this.uDocBlockFormatTab.Controls.Add(this.label29);
            this.uDocBlockFormatTab.Controls.Add(this.uSingleFollowTagComboBox);
            this.uDocBlockFormatTab.Controls.Add(this.uSingleFollowBodyComboBox);
            this.uDocBlockFormatTab.Controls.Add(this.uEntrySuppressNewlines);
            this.uDocBlockFormatTab.Controls.Add(this.uGroupSuppressNewlines);
            this.uDocBlockFormatTab.Controls.Add(this.uAlignBlockStartColumnCheckBox);
            this.uDocBlockFormatTab.Controls.Add(this.uBlanksBetweenEntriesCheckBox);
            this.uDocBlockFormatTab.Controls.Add(this.checkBoxPanel2);
            this.uDocBlockFormatTab.Controls.Add(this.label57);
            this.uDocBlockFormatTab.Controls.Add(this.uPreviewTextBox2);
            this.uDocBlockFormatTab.Controls.Add(this.uPreviewPicture2);
            this.uDocBlockFormatTab.Location = new System.Drawing.Point(4, 22);
            this.uDocBlockFormatTab.Name = "uDocBlockFormatTab";
            this.uDocBlockFormatTab.Padding = new System.Windows.Forms.Padding(3);
            this.uDocBlockFormatTab.Size = new System.Drawing.Size(656, 448);
            this.uDocBlockFormatTab.TabIndex = 5;
            this.uDocBlockFormatTab.Text = "Format";
            this.uDocBlockFormatTab.UseVisualStyleBackColor = true;
            // 
            // uDocStyleDropMenu2
            // 
            this.uDocStyleDropMenu2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uDocStyleDropMenu2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uDocStyleDropMenu2.Location = new System.Drawing.Point(630, 2);
            this.uDocStyleDropMenu2.Name = "uDocStyleDropMenu2";
            this.uDocStyleDropMenu2.Size = new System.Drawing.Size(18, 18);
            this.uDocStyleDropMenu2.TabIndex = 0;
            this.uDocStyleDropMenu2.TabStop = false;
            this.uDocStyleDropMenu2.Click += new System.EventHandler(this.DocStyleDropMenu_Click);
            // 
            // uDocEntryFormatHeading
            // 
            this.uDocEntryFormatHeading.BackColor = System.Drawing.Color.DimGray;
            this.uDocEntryFormatHeading.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDocEntryFormatHeading.ForeColor = System.Drawing.Color.White;
            this.uDocEntryFormatHeading.Location = new System.Drawing.Point(0, 0);
            this.uDocEntryFormatHeading.Name = "uDocEntryFormatHeading";
            this.uDocEntryFormatHeading.Size = new System.Drawing.Size(652, 22);
            this.uDocEntryFormatHeading.TabIndex = 1;
            this.uDocEntryFormatHeading.Text = "Documentation Entry Formatting";
            this.uDocEntryFormatHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(110, 34);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(88, 13);
            this.label31.TabIndex = 2;
            this.label31.Text = "After the tag:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(290, 34);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(184, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "Continuation lines start with:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(470, 34);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(94, 13);
            this.label34.TabIndex = 4;
            this.label34.Text = "After the text:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Entries:";
            // 
            // uEntryFollowTagComboBox
            // 
            this.uEntryFollowTagComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uEntryFollowTagComboBox.FormattingEnabled = true;
            this.uEntryFollowTagComboBox.Location = new System.Drawing.Point(110, 56);
            this.uEntryFollowTagComboBox.Name = "uEntryFollowTagComboBox";
            this.uEntryFollowTagComboBox.Size = new System.Drawing.Size(170, 21);
            this.uEntryFollowTagComboBox.TabIndex = 6;
            // 
            // uEntryFollowNewlineComboBox
            // 
            this.uEntryFollowNewlineComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uEntryFollowNewlineComboBox.FormattingEnabled = true;
            this.uEntryFollowNewlineComboBox.Location = new System.Drawing.Point(290, 56);
            this.uEntryFollowNewlineComboBox.Name = "uEntryFollowNewlineComboBox";
            this.uEntryFollowNewlineComboBox.Size = new System.Drawing.Size(170, 21);
            this.uEntryFollowNewlineComboBox.TabIndex = 7;
            // 
            // uEntryFollowBodyComboBox
            // 
            this.uEntryFollowBodyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uEntryFollowBodyComboBox.FormattingEnabled = true;
            this.uEntryFollowBodyComboBox.Location = new System.Drawing.Point(470, 56);
            this.uEntryFollowBodyComboBox.Name = "uEntryFollowBodyComboBox";
            this.uEntryFollowBodyComboBox.Size = new System.Drawing.Size(170, 21);
            this.uEntryFollowBodyComboBox.TabIndex = 8;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 89);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(46, 13);
            this.label28.TabIndex = 9;
            this.label28.Text = "Groups:";
            // 
            // uGroupFollowTagComboBox
            // 
            this.uGroupFollowTagComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uGroupFollowTagComboBox.FormattingEnabled = true;
            this.uGroupFollowTagComboBox.Location = new System.Drawing.Point(110, 86);
            this.uGroupFollowTagComboBox.Name = "uGroupFollowTagComboBox";
            this.uGroupFollowTagComboBox.Size = new System.Drawing.Size(170, 21);
            this.uGroupFollowTagComboBox.TabIndex = 10;
            // 
            // uGroupFollowNewlineComboBox
            // 
            this.uGroupFollowNewlineComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uGroupFollowNewlineComboBox.FormattingEnabled = true;
            this.uGroupFollowNewlineComboBox.Location = new System.Drawing.Point(290, 86);
            this.uGroupFollowNewlineComboBox.Name = "uGroupFollowNewlineComboBox";
            this.uGroupFollowNewlineComboBox.Size = new System.Drawing.Size(170, 21);
            this.uGroupFollowNewlineComboBox.TabIndex = 11;
            // 
            // uGroupFollowBodyComboBox
            // 
            this.uGroupFollowBodyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uGroupFollowBodyComboBox.FormattingEnabled = true;
            this.uGroupFollowBodyComboBox.Location = new System.Drawing.Point(470, 86);
            this.uGroupFollowBodyComboBox.Name = "uGroupFollowBodyComboBox";
            this.uGroupFollowBodyComboBox.Size = new System.Drawing.Size(170, 21);
            this.uGroupFollowBodyComboBox.TabIndex = 12;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 119);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(82, 13);
            this.label29.TabIndex = 13;
            this.label29.Text = "Single lines:";
            // 
            // uSingleFollowTagComboBox
            // 
            this.uSingleFollowTagComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uSingleFollowTagComboBox.FormattingEnabled = true;
            this.uSingleFollowTagComboBox.Location = new System.Drawing.Point(110, 116);
            this.uSingleFollowTagComboBox.Name = "uSingleFollowTagComboBox";
            this.uSingleFollowTagComboBox.Size = new System.Drawing.Size(170, 21);
            this.uSingleFollowTagComboBox.TabIndex = 14;
            // 
            // uSingleFollowBodyComboBox
            // 
            this.uSingleFollowBodyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uSingleFollowBodyComboBox.FormattingEnabled = true;
            this.uSingleFollowBodyComboBox.Location = new System.Drawing.Point(470, 116);
            this.uSingleFollowBodyComboBox.Name = "uSingleFollowBodyComboBox";
            this.uSingleFollowBodyComboBox.Size = new System.Drawing.Size(170, 21);
            this.uSingleFollowBodyComboBox.TabIndex = 15;
            // 
            // uEntrySuppressNewlines
            // 
            this.uEntrySuppressNewlines.AutoSize = true;
            this.uEntrySuppressNewlines.Location = new System.Drawing.Point(10, 148);
            this.uEntrySuppressNewlines.Name = "uEntrySuppressNewlines";
            this.uEntrySuppressNewlines.Size = new System.Drawing.Size(218, 17);
            this.uEntrySuppressNewlines.TabIndex = 16;
            this.uEntrySuppressNewlines.Text = "Keep a one-line entry on one line";
            this.uEntrySuppressNewlines.UseVisualStyleBackColor = true;
            this.uEntrySuppressNewlines.CheckedChanged += new System.EventHandler(this.EntrySuppressNewlines_CheckedChanged);
            // 
            // uGroupSuppressNewlines
            // 
            this.uGroupSuppressNewlines.AutoSize = true;
            this.uGroupSuppressNewlines.Location = new System.Drawing.Point(10, 168);
            this.uGroupSuppressNewlines.Name = "uGroupSuppressNewlines";
            this.uGroupSuppressNewlines.Size = new System.Drawing.Size(254, 17);
            this.uGroupSuppressNewlines.TabIndex = 17;
            this.uGroupSuppressNewlines.Text = "Keep a one-line group entry on one line";
            this.uGroupSuppressNewlines.UseVisualStyleBackColor = true;
            this.uGroupSuppressNewlines.CheckedChanged += new System.EventHandler(this.GroupSuppressNewlines_CheckedChanged);
            // 
            // uAlignBlockStartColumnCheckBox
            // 
            this.uAlignBlockStartColumnCheckBox.AutoSize = true;
            this.uAlignBlockStartColumnCheckBox.Location = new System.Drawing.Point(10, 188);
            this.uAlignBlockStartColumnCheckBox.Name = "uAlignBlockStartColumnCheckBox";
            this.uAlignBlockStartColumnCheckBox.Size = new System.Drawing.Size(254, 17);
            this.uAlignBlockStartColumnCheckBox.TabIndex = 18;
            this.uAlignBlockStartColumnCheckBox.Text = "Align the text of a group to one column";
            this.uAlignBlockStartColumnCheckBox.UseVisualStyleBackColor = true;
            this.uAlignBlockStartColumnCheckBox.CheckedChanged += new System.EventHandler(this.AlignGroupsToSameColumnCheckBox_CheckedChanged);
            // 
            // uBlanksBetweenEntriesCheckBox
            // 
            this.uBlanksBetweenEntriesCheckBox.AutoSize = true;
            this.uBlanksBetweenEntriesCheckBox.Location = new System.Drawing.Point(10, 208);
            this.uBlanksBetweenEntriesCheckBox.Name = "uBlanksBetweenEntriesCheckBox";
            this.uBlanksBetweenEntriesCheckBox.Size = new System.Drawing.Size(182, 17);
            this.uBlanksBetweenEntriesCheckBox.TabIndex = 19;
            this.uBlanksBetweenEntriesCheckBox.Text = "Blank lines between entries";
            this.uBlanksBetweenEntriesCheckBox.UseVisualStyleBackColor = true;
            // 
            // checkBoxPanel2
            // 
            this.checkBoxPanel2.Controls.Add(this.uWordWrapCheckBox);
            this.checkBoxPanel2.Controls.Add(this.label13);
            this.checkBoxPanel2.Controls.Add(this.uWordWrapColumnTextBox);
            this.checkBoxPanel2.Controls.Add(this.label32);
            this.checkBoxPanel2.Controls.Add(this.uWordWrapTypeComboBox);
            this.checkBoxPanel2.Location = new System.Drawing.Point(10, 230);
            this.checkBoxPanel2.Name = "checkBoxPanel2";
            this.checkBoxPanel2.Size = new System.Drawing.Size(636, 24);
            this.checkBoxPanel2.TabIndex = 20;
            // 
            // uWordWrapCheckBox
            // 
            this.uWordWrapCheckBox.AutoSize = true;
            this.uWordWrapCheckBox.Location = new System.Drawing.Point(0, 3);
            this.uWordWrapCheckBox.Name = "uWordWrapCheckBox";
            this.uWordWrapCheckBox.Size = new System.Drawing.Size(74, 17);
            this.uWordWrapCheckBox.TabIndex = 0;
            this.uWordWrapCheckBox.Text = "Word wrap";
            this.uWordWrapCheckBox.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(90, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "at column:";
            // 
            // uWordWrapColumnTextBox
            // 
            this.uWordWrapColumnTextBox.Location = new System.Drawing.Point(160, 0);
            this.uWordWrapColumnTextBox.Name = "uWordWrapColumnTextBox";
            this.uWordWrapColumnTextBox.Size = new System.Drawing.Size(40, 20);
            this.uWordWrapColumnTextBox.TabIndex = 2;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(220, 4);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(52, 13);
            this.label32.TabIndex = 3;
            this.label32.Text = "counted:";
            // 
            // uWordWrapTypeComboBox
            // 
            this.uWordWrapTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uWordWrapTypeComboBox.FormattingEnabled = true;
            this.uWordWrapTypeComboBox.Items.AddRange(new object[] {
            "From the comment's start",
            "From the left edge"});
            this.uWordWrapTypeComboBox.Location = new System.Drawing.Point(280, 0);
            this.uWordWrapTypeComboBox.Name = "uWordWrapTypeComboBox";
            this.uWordWrapTypeComboBox.Size = new System.Drawing.Size(220, 21);
            this.uWordWrapTypeComboBox.TabIndex = 4;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 262);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(52, 13);
            this.label57.TabIndex = 21;
            this.label57.Text = "Preview:";
            // 
            // uPreviewTextBox2
            // 
            this.uPreviewTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uPreviewTextBox2.Font = new System.Drawing.Font("Consolas", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uPreviewTextBox2.Location = new System.Drawing.Point(12, 280);
            this.uPreviewTextBox2.Multiline = true;
            this.uPreviewTextBox2.Name = "uPreviewTextBox2";
            this.uPreviewTextBox2.ReadOnly = true;
            this.uPreviewTextBox2.Size = new System.Drawing.Size(632, 156);
            this.uPreviewTextBox2.TabIndex = 22;
            // 
            // uPreviewPicture2
            // 
            this.uPreviewPicture2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uPreviewPicture2.Location = new System.Drawing.Point(10, 278);
            this.uPreviewPicture2.Name = "uPreviewPicture2";
            this.uPreviewPicture2.Size = new System.Drawing.Size(636, 160);
            this.uPreviewPicture2.TabIndex = 23;
            this.uPreviewPicture2.TabStop = false;
            // 
            // uDocAdvancedTab
            // 
            this.uDocAdvancedTab.Controls.Add(this.uDocStyleDropMenu3);
            this.uDocAdvancedTab.Controls.Add(this.uSpecialCaseOverridesHeading);
            this.uDocAdvancedTab.Controls.Add(this.label20);
            this.uDocAdvancedTab.Controls.Add(this.label43);
            this.uDocAdvancedTab.Controls.Add(this.uAutoDocReplsCheckBox);
            this.uDocAdvancedTab.Controls.Add(this.button1);
            this.uDocAdvancedTab.Controls.Add(this.button2);
            this.uDocAdvancedTab.Controls.Add(this.uAcronymButton);
            this.uDocAdvancedTab.Controls.Add(this.button3);
            this.uDocAdvancedTab.Controls.Add(this.button4);
            this.uDocAdvancedTab.Controls.Add(this.button5);
            this.uDocAdvancedTab.Controls.Add(this.button6);
            this.uDocAdvancedTab.Location = new System.Drawing.Point(4, 22);
            this.uDocAdvancedTab.Name = "uDocAdvancedTab";
            this.uDocAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.uDocAdvancedTab.Size = new System.Drawing.Size(656, 448);
            this.uDocAdvancedTab.TabIndex = 6;
            this.uDocAdvancedTab.Text = "Advanced";
            this.uDocAdvancedTab.UseVisualStyleBackColor = true;
            // 
            // uDocStyleDropMenu3
            // 
            this.uDocStyleDropMenu3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uDocStyleDropMenu3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uDocStyleDropMenu3.Location = new System.Drawing.Point(630, 2);
            this.uDocStyleDropMenu3.Name = "uDocStyleDropMenu3";
            this.uDocStyleDropMenu3.Size = new System.Drawing.Size(18, 18);
            this.uDocStyleDropMenu3.TabIndex = 0;
            this.uDocStyleDropMenu3.TabStop = false;
            this.uDocStyleDropMenu3.Click += new System.EventHandler(this.DocStyleDropMenu_Click);
            // 
            // uSpecialCaseOverridesHeading
            // 
            this.uSpecialCaseOverridesHeading.BackColor = System.Drawing.Color.DimGray;
            this.uSpecialCaseOverridesHeading.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uSpecialCaseOverridesHeading.ForeColor = System.Drawing.Color.White;
            this.uSpecialCaseOverridesHeading.Location = new System.Drawing.Point(0, 0);
            this.uSpecialCaseOverridesHeading.Name = "uSpecialCaseOverridesHeading";
            this.uSpecialCaseOverridesHeading.Size = new System.Drawing.Size(652, 22);
            this.uSpecialCaseOverridesHeading.TabIndex = 1;
            this.uSpecialCaseOverridesHeading.Text = "Special-case style overrides";
            this.uSpecialCaseOverridesHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 32);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(640, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Each button exports its section of the rules to a custom file and opens it for editing. A green button has";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 48);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(412, 13);
            this.label43.TabIndex = 3;
            this.label43.Text = "a custom file already; Shift- or Ctrl-click opens the file's folder.";
            // 
            // uAutoDocReplsCheckBox
            // 
            this.uAutoDocReplsCheckBox.AutoSize = true;
            this.uAutoDocReplsCheckBox.Location = new System.Drawing.Point(10, 72);
            this.uAutoDocReplsCheckBox.Name = "uAutoDocReplsCheckBox";
            this.uAutoDocReplsCheckBox.Size = new System.Drawing.Size(308, 17);
            this.uAutoDocReplsCheckBox.TabIndex = 4;
            this.uAutoDocReplsCheckBox.Text = "Apply the Replacements to generated descriptions";
            this.uAutoDocReplsCheckBox.UseVisualStyleBackColor = true;
            this.uAutoDocReplsCheckBox.CheckedChanged += new System.EventHandler(this.AutoDocReplsCheckBox_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 100);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(220, 23);
            this.button1.TabIndex = 5;
            this.button1.Tag = "DocXmlTemplates";
            this.button1.Text = "DocXmlTemplates";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.RulesButton_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(10, 130);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(220, 23);
            this.button2.TabIndex = 6;
            this.button2.Tag = "DoxygenTemplates";
            this.button2.Text = "DoxygenTemplates";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.RulesButton_Click);
            // 
            // uAcronymButton
            // 
            this.uAcronymButton.Location = new System.Drawing.Point(10, 160);
            this.uAcronymButton.Name = "uAcronymButton";
            this.uAcronymButton.Size = new System.Drawing.Size(220, 23);
            this.uAcronymButton.TabIndex = 7;
            this.uAcronymButton.Tag = "Replacements";
            this.uAcronymButton.Text = "Replacements";
            this.uAcronymButton.UseVisualStyleBackColor = true;
            this.uAcronymButton.Click += new System.EventHandler(this.RulesButton_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(10, 190);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(220, 23);
            this.button3.TabIndex = 8;
            this.button3.Tag = "NonSplittable";
            this.button3.Text = "NonSplittable";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.RulesButton_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(10, 220);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(220, 23);
            this.button4.TabIndex = 9;
            this.button4.Tag = "UserVariables";
            this.button4.Text = "UserVariables";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.RulesButton_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(10, 250);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(220, 23);
            this.button5.TabIndex = 10;
            this.button5.Tag = "Descriptions\\Prefixes";
            this.button5.Text = "Descriptions\\Prefixes";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.RulesButton_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(10, 280);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(220, 23);
            this.button6.TabIndex = 11;
            this.button6.Tag = "Descriptions\\WordExpansions";
            this.button6.Text = "Descriptions\\WordExpansions";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.RulesButton_Click);
            // 
            // uLiveAidsTab
            // 
            this.uLiveAidsTab.Controls.Add(this.uLiveUpdateOption);
            this.uLiveAidsTab.Controls.Add(this.uLiveCreateCheckBox);
            this.uLiveAidsTab.Controls.Add(this.uLiveTabNavOption);
            this.uLiveAidsTab.Controls.Add(this.uConvertEntitiesOption);
            this.uLiveAidsTab.Controls.Add(this.uTidyPasteCheckBox);
            this.uLiveAidsTab.Controls.Add(this.label45);
            this.uLiveAidsTab.Controls.Add(this.checkBoxPanel7);
            this.uLiveAidsTab.Location = new System.Drawing.Point(4, 22);
            this.uLiveAidsTab.Name = "uLiveAidsTab";
            this.uLiveAidsTab.Padding = new System.Windows.Forms.Padding(3);
            this.uLiveAidsTab.Size = new System.Drawing.Size(656, 448);
            this.uLiveAidsTab.TabIndex = 7;
            this.uLiveAidsTab.Text = "Live Aids";
            this.uLiveAidsTab.UseVisualStyleBackColor = true;
            // 
            // uLiveUpdateOption
            // 
            this.uLiveUpdateOption.AutoSize = true;
            this.uLiveUpdateOption.Location = new System.Drawing.Point(10, 10);
            this.uLiveUpdateOption.Name = "uLiveUpdateOption";
            this.uLiveUpdateOption.Size = new System.Drawing.Size(254, 17);
            this.uLiveUpdateOption.TabIndex = 0;
            this.uLiveUpdateOption.Text = "Update doc comments as the code changes";
            this.uLiveUpdateOption.UseVisualStyleBackColor = true;
            // 
            // uLiveCreateCheckBox
            // 
            this.uLiveCreateCheckBox.AutoSize = true;
            this.uLiveCreateCheckBox.Location = new System.Drawing.Point(10, 30);
            this.uLiveCreateCheckBox.Name = "uLiveCreateCheckBox";
            this.uLiveCreateCheckBox.Size = new System.Drawing.Size(338, 17);
            this.uLiveCreateCheckBox.TabIndex = 1;
            this.uLiveCreateCheckBox.Text = "Create a doc comment when the comment prefix is typed";
            this.uLiveCreateCheckBox.UseVisualStyleBackColor = true;
            // 
            // uLiveTabNavOption
            // 
            this.uLiveTabNavOption.AutoSize = true;
            this.uLiveTabNavOption.Location = new System.Drawing.Point(10, 50);
            this.uLiveTabNavOption.Name = "uLiveTabNavOption";
            this.uLiveTabNavOption.Size = new System.Drawing.Size(296, 17);
            this.uLiveTabNavOption.TabIndex = 2;
            this.uLiveTabNavOption.Text = "Tab moves between the entries of a doc comment";
            this.uLiveTabNavOption.UseVisualStyleBackColor = true;
            // 
            // uConvertEntitiesOption
            // 
            this.uConvertEntitiesOption.AutoSize = true;
            this.uConvertEntitiesOption.Location = new System.Drawing.Point(10, 70);
            this.uConvertEntitiesOption.Name = "uConvertEntitiesOption";
            this.uConvertEntitiesOption.Size = new System.Drawing.Size(302, 17);
            this.uConvertEntitiesOption.TabIndex = 3;
            this.uConvertEntitiesOption.Text = "Convert <, > and && in doc comments to entities";
            this.uConvertEntitiesOption.UseVisualStyleBackColor = true;
            // 
            // uTidyPasteCheckBox
            // 
            this.uTidyPasteCheckBox.AutoSize = true;
            this.uTidyPasteCheckBox.Location = new System.Drawing.Point(10, 90);
            this.uTidyPasteCheckBox.Name = "uTidyPasteCheckBox";
            this.uTidyPasteCheckBox.Size = new System.Drawing.Size(248, 17);
            this.uTidyPasteCheckBox.TabIndex = 4;
            this.uTidyPasteCheckBox.Text = "Tidy doc comments when they are pasted";
            this.uTidyPasteCheckBox.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 118);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(46, 13);
            this.label45.TabIndex = 5;
            this.label45.Text = "Doc box";
            // 
            // checkBoxPanel7
            // 
            this.checkBoxPanel7.Controls.Add(this.uDocBoxEnableOption);
            this.checkBoxPanel7.Controls.Add(this.uDefaultColourOption);
            this.checkBoxPanel7.Controls.Add(this.uCustomColourOption);
            this.checkBoxPanel7.Controls.Add(this.label93);
            this.checkBoxPanel7.Controls.Add(this.uCustomFillColour);
            this.checkBoxPanel7.Controls.Add(this.label94);
            this.checkBoxPanel7.Controls.Add(this.uCustomBorderColour);
            this.checkBoxPanel7.Location = new System.Drawing.Point(10, 136);
            this.checkBoxPanel7.Name = "checkBoxPanel7";
            this.checkBoxPanel7.Size = new System.Drawing.Size(400, 90);
            this.checkBoxPanel7.TabIndex = 6;
            // 
            // uDocBoxEnableOption
            // 
            this.uDocBoxEnableOption.AutoSize = true;
            this.uDocBoxEnableOption.Location = new System.Drawing.Point(0, 3);
            this.uDocBoxEnableOption.Name = "uDocBoxEnableOption";
            this.uDocBoxEnableOption.Size = new System.Drawing.Size(230, 17);
            this.uDocBoxEnableOption.TabIndex = 0;
            this.uDocBoxEnableOption.Text = "Show doc comments in a coloured box";
            this.uDocBoxEnableOption.UseVisualStyleBackColor = true;
            // 
            // uDefaultColourOption
            // 
            this.uDefaultColourOption.AutoSize = true;
            this.uDefaultColourOption.Location = new System.Drawing.Point(0, 25);
            this.uDefaultColourOption.Name = "uDefaultColourOption";
            this.uDefaultColourOption.Size = new System.Drawing.Size(110, 17);
            this.uDefaultColourOption.TabIndex = 1;
            this.uDefaultColourOption.Text = "Default colours";
            this.uDefaultColourOption.UseVisualStyleBackColor = true;
            // 
            // uCustomColourOption
            // 
            this.uCustomColourOption.AutoSize = true;
            this.uCustomColourOption.Location = new System.Drawing.Point(0, 47);
            this.uCustomColourOption.Name = "uCustomColourOption";
            this.uCustomColourOption.Size = new System.Drawing.Size(110, 17);
            this.uCustomColourOption.TabIndex = 2;
            this.uCustomColourOption.Text = "Custom colours:";
            this.uCustomColourOption.UseVisualStyleBackColor = true;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(130, 49);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(34, 13);
            this.label93.TabIndex = 3;
            this.label93.Text = "Fill:";
            // 
            // uCustomFillColour
            // 
            this.uCustomFillColour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uCustomFillColour.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uCustomFillColour.Location = new System.Drawing.Point(160, 45);
            this.uCustomFillColour.Name = "uCustomFillColour";
            this.uCustomFillColour.Size = new System.Drawing.Size(40, 20);
            this.uCustomFillColour.TabIndex = 4;
            this.uCustomFillColour.TabStop = false;
            this.uCustomFillColour.Click += new System.EventHandler(this.uCustomFillColour_Click);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(220, 49);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(46, 13);
            this.label94.TabIndex = 5;
            this.label94.Text = "Border:";
            // 
            // uCustomBorderColour
            // 
            this.uCustomBorderColour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uCustomBorderColour.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uCustomBorderColour.Location = new System.Drawing.Point(270, 45);
            this.uCustomBorderColour.Name = "uCustomBorderColour";
            this.uCustomBorderColour.Size = new System.Drawing.Size(40, 20);
            this.uCustomBorderColour.TabIndex = 6;
            this.uCustomBorderColour.TabStop = false;
            this.uCustomBorderColour.Click += new System.EventHandler(this.uCustomBorderColour_Click);
            // 
            // uDefaultsButton
            // 
            this.uDefaultsButton.Location = new System.Drawing.Point(8, 545);
            this.uDefaultsButton.Name = "uDefaultsButton";
            this.uDefaultsButton.Size = new System.Drawing.Size(120, 23);
            this.uDefaultsButton.TabIndex = 2;
            this.uDefaultsButton.Text = "Reset to Defaults";
            this.uDefaultsButton.UseVisualStyleBackColor = true;
            this.uDefaultsButton.Click += new System.EventHandler(this.DefaultsButton_Click);
            // 
            // uSetButton
            // 
            this.uSetButton.Location = new System.Drawing.Point(431, 545);
            this.uSetButton.Name = "uSetButton";
            this.uSetButton.Size = new System.Drawing.Size(75, 23);
            this.uSetButton.TabIndex = 3;
            this.uSetButton.Text = "OK";
            this.uSetButton.UseVisualStyleBackColor = true;
            this.uSetButton.Click += new System.EventHandler(this.SetButton_Click);
            // 
            // uCancelButton
            // 
            this.uCancelButton.Location = new System.Drawing.Point(514, 545);
            this.uCancelButton.Name = "uCancelButton";
            this.uCancelButton.Size = new System.Drawing.Size(75, 23);
            this.uCancelButton.TabIndex = 4;
            this.uCancelButton.Text = "Cancel";
            this.uCancelButton.UseVisualStyleBackColor = true;
            this.uCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // uApplyButton
            // 
            this.uApplyButton.Location = new System.Drawing.Point(597, 545);
            this.uApplyButton.Name = "uApplyButton";
            this.uApplyButton.Size = new System.Drawing.Size(75, 23);
            this.uApplyButton.TabIndex = 5;
            this.uApplyButton.Text = "Apply";
            this.uApplyButton.UseVisualStyleBackColor = true;
            this.uApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // PrefsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uCancelButton;
            this.ClientSize = new System.Drawing.Size(680, 578);
            this.Controls.Add(this.uTitleBox);
            this.Controls.Add(this.uTabControl);
            this.Controls.Add(this.uDefaultsButton);
            this.Controls.Add(this.uSetButton);
            this.Controls.Add(this.uCancelButton);
            this.Controls.Add(this.uApplyButton);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrefsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elrevan Options";
            ((System.ComponentModel.ISupportInitialize)(this.uTitleBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDocStyleDropMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPreviewPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDocStyleDropMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPreviewPicture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDocStyleDropMenu3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCustomFillColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCustomBorderColour)).EndInit();
            this.uTabControl.ResumeLayout(false);
            this.uWelcomeTab.ResumeLayout(false);
            this.uWelcomeTab.PerformLayout();
            this.uGeneralTab.ResumeLayout(false);
            this.uGeneralTab.PerformLayout();
            this.uFeaturesTab.ResumeLayout(false);
            this.uFeaturesTab.PerformLayout();
            this.checkBoxPanel1.ResumeLayout(false);
            this.checkBoxPanel1.PerformLayout();
            this.checkBoxPanel4.ResumeLayout(false);
            this.checkBoxPanel4.PerformLayout();
            this.uCpaAccessMethodGroup.ResumeLayout(false);
            this.uCpaAccessMethodGroup.PerformLayout();
            this.checkBoxPanel5.ResumeLayout(false);
            this.checkBoxPanel5.PerformLayout();
            this.uDocGeneralTab.ResumeLayout(false);
            this.uDocGeneralTab.PerformLayout();
            this.uDoxyJavaGroup.ResumeLayout(false);
            this.uDoxyJavaGroup.PerformLayout();
            this.uDocXmlOptionsGroup.ResumeLayout(false);
            this.uDocXmlOptionsGroup.PerformLayout();
            this.uDocBlockStyleTab.ResumeLayout(false);
            this.uDocBlockStyleTab.PerformLayout();
            this.checkBoxPanel6.ResumeLayout(false);
            this.checkBoxPanel6.PerformLayout();
            this.checkBoxPanel3.ResumeLayout(false);
            this.checkBoxPanel3.PerformLayout();
            this.uDocBlockFormatTab.ResumeLayout(false);
            this.uDocBlockFormatTab.PerformLayout();
            this.checkBoxPanel2.ResumeLayout(false);
            this.checkBoxPanel2.PerformLayout();
            this.uDocAdvancedTab.ResumeLayout(false);
            this.uDocAdvancedTab.PerformLayout();
            this.uLiveAidsTab.ResumeLayout(false);
            this.uLiveAidsTab.PerformLayout();
            this.checkBoxPanel7.ResumeLayout(false);
            this.checkBoxPanel7.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
