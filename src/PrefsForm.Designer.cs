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
            string accessLevels, thisName, dateCulture;
            bool oldLiveCreate, oldLiveTabNav;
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
            accessLevels = uAccessLevelCombo.Text;
            SetPref("Format", "AccessLevelsToComment", accessLevels);
            SetPref("Format", "AccessLevelsApplyToAllCmds", uAccessCmdsCombo.SelectedIndex == 0 ? "false" : "true");
            SetPref("Format", "DeleteIllegalBlock", CheckBoxToText(uDeleteIllegalBlockOption));
            thisName = uThisNamingComboBox.Text;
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
            SetPref("DocComment", "DocAllAddFileHeader", CheckBoxToText(uDocAllAddFileHeaderCheckBox));
            SetPref("Variables", "StyleCop", CheckBoxToText(uStyleCopCheckBox));
            SetPref("DocComment", "AutoDocReplacements", CheckBoxToText(uAutoDocReplsCheckBox));
            dateCulture = uDateCultureCombo.SelectedItem as string;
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
            oldLiveCreate = GetPrefBool("DocComment", "LiveCommentCreation", true, null);
            oldLiveTabNav = GetPrefBool("DocComment", "LiveTabNav", false, null);
            SetPref("DocComment", "LiveCommentUpdate", CheckBoxToText(uLiveUpdateOption));
            SetPref("DocComment", "LiveSLCommentUpdate", CheckBoxToText(uLiveUpdateOption));
            SetPref("DocComment", "LiveTabNav", CheckBoxToText(uLiveTabNavOption));
            if (oldLiveUpdate != GetPrefBool("DocComment", "LiveCommentUpdate", true, null) || oldLiveCreate != GetPrefBool("DocComment", "LiveCommentCreation", true, null) || oldLiveTabNav != GetPrefBool("DocComment", "LiveTabNav", false, null)) {
                liveSettingsChanged = true;
            }
            SetPref("DocComment", "LiveCommentCreation", CheckBoxToText(uLiveCreateCheckBox));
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
            uClipSepsField.Text = clipCol > 4 ? clipCol.ToString() : "100";
            uClipSepsCheckBox.Checked = clipCol > 4;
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
            mDocBoxFillColour = GetPrefColour("DocBox", "FillColour", default(Color?), mPrefSetRoot);
            mDocBoxBorderColour = GetPrefColour("DocBox", "BorderColour", default(Color?), mPrefSetRoot);
            if (!mDocBoxFillColour.HasValue) {
                uCustomColourOption.Checked = false;
                uDefaultColourOption.Checked = true;
                mDocBoxBorderColour = default(Color?);
                uCustomFillColour.BackColor = cDocBoxDefaultFillCol;
                uCustomBorderColour.BackColor = cDocBoxDefaultBorderCol;
            } else {
                uDefaultColourOption.Checked = false;
                uCustomColourOption.Checked = true;
                if (!mDocBoxBorderColour.HasValue) {
                    mDocBoxBorderColour = new Color?(cDocBoxDefaultBorderCol);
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
                mDocBoxBorderColour = default(Color?);
                mDocBoxFillColour = default(Color?);
            } else {
                mDocBoxFillColour = new Color?(uCustomFillColour.BackColor);
                mDocBoxBorderColour = new Color?(uCustomBorderColour.BackColor);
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
                mEntryFollowTagWith = DecodeFollowWithControl(uEntryFollowTagComboBox, new FollowWith[4] {
                    FollowWith.Nothing,
                    FollowWith.Space,
                    FollowWith.Indent,
                    FollowWith.Newline
                });
                mEntryFollowNewlineWith = DecodeFollowWithControl(uEntryFollowNewlineComboBox, new FollowWith[4] {
                    FollowWith.Nothing,
                    FollowWith.Space,
                    FollowWith.Indent,
                    FollowWith.AlignColumn
                });
                mEntryFollowBodyWith = DecodeFollowWithControl(uEntryFollowBodyComboBox, new FollowWith[5] {
                    FollowWith.Nothing,
                    FollowWith.Space,
                    FollowWith.Indent,
                    FollowWith.Newline,
                    FollowWith.AlignColumn
                });
                mGroupFollowTagWith = DecodeFollowWithControl(uGroupFollowTagComboBox, new FollowWith[4] {
                    FollowWith.Nothing,
                    FollowWith.Space,
                    FollowWith.Indent,
                    FollowWith.Newline
                });
                mGroupFollowNewlineWith = DecodeFollowWithControl(uGroupFollowNewlineComboBox, new FollowWith[4] {
                    FollowWith.Nothing,
                    FollowWith.Space,
                    FollowWith.Indent,
                    FollowWith.AlignColumn
                });
                mGroupFollowBodyWith = DecodeFollowWithControl(uGroupFollowBodyComboBox, new FollowWith[5] {
                    FollowWith.Nothing,
                    FollowWith.Space,
                    FollowWith.Indent,
                    FollowWith.Newline,
                    FollowWith.AlignColumn
                });
                mSingleFollowTagWith = DecodeFollowWithControl(uSingleFollowTagComboBox, new FollowWith[3] {
                    FollowWith.Nothing,
                    FollowWith.Space,
                    FollowWith.Indent
                });
                mSingleFollowBodyWith = DecodeFollowWithControl(uSingleFollowBodyComboBox, new FollowWith[3] {
                    FollowWith.Nothing,
                    FollowWith.Space,
                    FollowWith.Indent
                });
            } else {
                mEntryFollowTagWith = DecodeFollowWithControl(uEntryFollowTagComboBox, new FollowWith[3] {
                    FollowWith.Space,
                    FollowWith.Indent,
                    FollowWith.Newline
                });
                mEntryFollowNewlineWith = DecodeFollowWithControl(uEntryFollowNewlineComboBox, new FollowWith[4] {
                    FollowWith.Nothing,
                    FollowWith.Space,
                    FollowWith.Indent,
                    FollowWith.AlignColumn
                });
                mEntryFollowBodyWith = DecodeFollowWithControl(uEntryFollowBodyComboBox, new FollowWith[1]);
                mGroupFollowTagWith = DecodeFollowWithControl(uGroupFollowTagComboBox, new FollowWith[3] {
                    FollowWith.Space,
                    FollowWith.Indent,
                    FollowWith.Newline
                });
                mGroupFollowNewlineWith = DecodeFollowWithControl(uGroupFollowNewlineComboBox, new FollowWith[4] {
                    FollowWith.Nothing,
                    FollowWith.Space,
                    FollowWith.Indent,
                    FollowWith.AlignColumn
                });
                mGroupFollowBodyWith = DecodeFollowWithControl(uGroupFollowBodyComboBox, new FollowWith[1]);
                mSingleFollowTagWith = DecodeFollowWithControl(uSingleFollowTagComboBox, new FollowWith[2] {
                    FollowWith.Space,
                    FollowWith.Indent
                });
                mSingleFollowBodyWith = DecodeFollowWithControl(uSingleFollowBodyComboBox, new FollowWith[2] {
                    FollowWith.Space,
                    FollowWith.Indent
                });
            }
            XmlElement root = mPrefSetRoot;
            SetPref("Format", "EntrySuppressNewlines", CheckBoxToText(uEntrySuppressNewlines), root);
            SetPref("Format", "GroupSuppressNewlines", CheckBoxToText(uGroupSuppressNewlines), root);
            SetPref("Format", "AlignBlockStartColumns", CheckBoxToText(uAlignBlockStartColumnCheckBox), root);
            SetPref("DocComment", "WordWrapColumn", uWordWrapCheckBox.Checked ? uWordWrapColumnTextBox.Text : "0", root);
            SetPref("DocComment", "WordWrapRelative", uWordWrapTypeComboBox.SelectedIndex == 0 ? "true" : "false", root);
            WriteFollowWithPref("EntryTag", mEntryFollowTagWith, root);
            WriteFollowWithPref("EntryNewline", mEntryFollowNewlineWith, root);
            WriteFollowWithPref("EntryBody", mEntryFollowBodyWith, root);
            WriteFollowWithPref("GroupTag", mGroupFollowTagWith, root);
            WriteFollowWithPref("GroupNewline", mGroupFollowNewlineWith, root);
            WriteFollowWithPref("GroupBody", mGroupFollowBodyWith, root);
            WriteFollowWithPref("SingleTag", mSingleFollowTagWith, root);
            WriteFollowWithPref("SingleBody", mSingleFollowBodyWith, root);
        }
        private FollowWith DecodeFollowWithControl(ComboBox combobox, FollowWith[] followWith) {
            int index = combobox.SelectedIndex;
            if (index >= 0 && index < followWith.Length) {
                return followWith[index];
            }
            return FollowWith.Nothing;
        }
    }
}
