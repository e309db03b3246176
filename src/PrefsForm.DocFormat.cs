/*
 * Drives the document-format tab of the preferences form, and holds the tab's other link and
 * button handlers. SetUpDocFormatTab loads the "Followed by" choices and check-box settings from
 * the current preference set into fields, then fills the combo boxes from the option tables that
 * match the chosen comment style. UpdatePreview can read the controls back first, then builds a
 * sample comment block line by line through FormatEntry, which turns each FollowWith value into
 * padding text. The mSuppressFormatChanges and mIsInitialised flags stop previews from being built
 * while controls are half-filled. The file also resets preferences by deleting the preference
 * files, and exports a section of the rules XML to a custom file that is then opened for editing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace FenlaLia
{
    public partial class PrefsForm : Form
    {
        #region TAB_DOC_FORMAT UI

        // The options of each "Followed by" combo, and the text shown for each, index for index.
        // ReadBackDocFormatTab decodes each combo with the same Opts table.
        private static readonly FollowWith[] cXmlEntryFollowTagOpts = { FollowWith.Nothing, FollowWith.Space, FollowWith.Indent, FollowWith.Newline };
        /// <summary>
        /// Display text for the entry tag combo, kept the same length and order as
        /// cXmlEntryFollowTagOpts.
        /// </summary>
        private static readonly string[] cXmlEntryFollowTagNames = { "Nothing", "A space", "An indent", "A new line" };
        /// <summary>
        /// The continuation-line combo offers AlignColumn where the tag combo offers Newline.
        /// </summary>
        private static readonly FollowWith[] cXmlEntryFollowNewlineOpts = { FollowWith.Nothing, FollowWith.Space, FollowWith.Indent, FollowWith.AlignColumn };
        private static readonly string[] cXmlEntryFollowNewlineNames = { "Nothing", "A space", "An indent", "Align with the text" };
        /// <summary>
        /// The body combo offers both Newline and AlignColumn. For both, FormatEntry moves the
        /// closing tag onto its own line.
        /// </summary>
        private static readonly FollowWith[] cXmlEntryFollowBodyOpts = { FollowWith.Nothing, FollowWith.Space, FollowWith.Indent, FollowWith.Newline, FollowWith.AlignColumn };
        private static readonly string[] cXmlEntryFollowBodyNames = { "Nothing", "A space", "An indent", "A new line", "A new line, aligned" };
        /// <summary>
        /// The group tables reuse the entry arrays by reference, so both rows show the same
        /// choices. Changing an element of one array changes both.
        /// </summary>
        private static readonly FollowWith[] cXmlGroupFollowTagOpts = cXmlEntryFollowTagOpts;
        private static readonly string[] cXmlGroupFollowTagNames = cXmlEntryFollowTagNames;
        private static readonly FollowWith[] cXmlGroupFollowNewlineOpts = cXmlEntryFollowNewlineOpts;
        private static readonly string[] cXmlGroupFollowNewlineNames = cXmlEntryFollowNewlineNames;
        private static readonly FollowWith[] cXmlGroupFollowBodyOpts = cXmlEntryFollowBodyOpts;
        private static readonly string[] cXmlGroupFollowBodyNames = cXmlEntryFollowBodyNames;
        /// <summary>
        /// Single-line entries offer only Nothing, Space and Indent. FormatEntry also drops any
        /// single-line body padding longer than four characters.
        /// </summary>
        private static readonly FollowWith[] cXmlSingleFollowTagOpts = { FollowWith.Nothing, FollowWith.Space, FollowWith.Indent };
        private static readonly string[] cXmlSingleFollowTagNames = { "Nothing", "A space", "An indent" };
        private static readonly FollowWith[] cXmlSingleFollowBodyOpts = cXmlSingleFollowTagOpts;
        private static readonly string[] cXmlSingleFollowBodyNames = cXmlSingleFollowTagNames;

        /// <summary>
        /// None of the Doxygen tag tables contains Nothing. A stored Nothing therefore finds no
        /// match, and EncodeFollowWithControl falls back to index 0, "A space".
        /// </summary>
        private static readonly FollowWith[] cDoxyEntryFollowTagWithOpts = { FollowWith.Space, FollowWith.Indent, FollowWith.Newline };
        private static readonly string[] cDoxyEntryFollowTagWithNames = { "A space", "An indent", "A new line" };
        private static readonly FollowWith[] cDoxyEntryFollowNewlineOpts = cXmlEntryFollowNewlineOpts;
        private static readonly string[] cDoxyEntryFollowNewlineNames = cXmlEntryFollowNewlineNames;
        /// <summary>
        /// Doxygen entries are written without a closing tag, so the body combo has just one
        /// option, Nothing.
        /// </summary>
        private static readonly FollowWith[] cDoxyEntryFollowBodyOpts = { FollowWith.Nothing };
        private static readonly string[] cDoxyEntryFollowBodyNames = { "(No closing tag)" };
        private static readonly FollowWith[] cDoxyGroupFollowTagOpts = cDoxyEntryFollowTagWithOpts;
        private static readonly string[] cDoxyGroupFollowTagNames = cDoxyEntryFollowTagWithNames;
        private static readonly FollowWith[] cDoxyGroupFollowNewlineOpts = cXmlEntryFollowNewlineOpts;
        private static readonly string[] cDoxyGroupFollowNewlineNames = cXmlEntryFollowNewlineNames;
        private static readonly FollowWith[] cDoxyGroupFollowBodyOpts = cDoxyEntryFollowBodyOpts;
        private static readonly string[] cDoxyGroupFollowBodyNames = cDoxyEntryFollowBodyNames;
        /// <summary>
        /// Doxygen single-line entries can put only a space or an indent after the tag.
        /// </summary>
        private static readonly FollowWith[] cDoxySingleFollowTagOpts = { FollowWith.Space, FollowWith.Indent };
        private static readonly string[] cDoxySingleFollowTagNames = { "A space", "An indent" };
        private static readonly FollowWith[] cDoxySingleFollowBodyOpts = cDoxySingleFollowTagOpts;
        private static readonly string[] cDoxySingleFollowBodyNames = cDoxySingleFollowTagNames;

        /// <summary>
        /// Builds the list of Doc Comment Blocks based on a Preferences Set.
        /// </summary>
        private void SetUpDocFormatTab()
        {
            // Category element under which the eight FollowWith settings and the three alignment
            // booleans are stored.
            const string cCategory = "Format";

            //Suppress recalculation
            try
            {
                // Raised before any combo is filled, so UpdatePreview returns at once while
                // selections are being set. It is cleared again at the end of the try block.
                mSuppressFormatChanges = true;   
                // When the category element is missing, the else branch applies the same defaults
                // that ReadFollowWith is given here.
                XmlElement p_cat_fmt = GetCatXml( cCategory, false, mPrefSetRoot );
                if( p_cat_fmt != null )
                {
                    // Each call names the stored setting and the value to use when it is absent,
                    // for example Newline after an entry tag and AlignColumn for group
                    // continuation lines.
                    mEntryFollowTagWith    = ReadFollowWith( p_cat_fmt, "EntryTag",     FollowWith.Newline );
                    mEntryFollowNewlineWith= ReadFollowWith( p_cat_fmt, "EntryNewline", FollowWith.Nothing );
                    mEntryFollowBodyWith   = ReadFollowWith( p_cat_fmt, "EntryBody",    FollowWith.Newline );
                    mGroupFollowTagWith    = ReadFollowWith( p_cat_fmt, "GroupTag",     FollowWith.Indent );
                    mGroupFollowNewlineWith= ReadFollowWith( p_cat_fmt, "GroupNewline", FollowWith.AlignColumn );
                    mGroupFollowBodyWith   = ReadFollowWith( p_cat_fmt, "GroupBody",    FollowWith.Space );
                    mSingleFollowTagWith   = ReadFollowWith( p_cat_fmt, "SingleTag",    FollowWith.Indent );
                    mSingleFollowBodyWith  = ReadFollowWith( p_cat_fmt, "SingleBody",   FollowWith.Space );
                }
                else
                {
                    //Fallback to defaults
                    mEntryFollowTagWith     = FollowWith.Newline;
                    mEntryFollowNewlineWith = FollowWith.Nothing;
                    mEntryFollowBodyWith    = FollowWith.Newline;
                    mGroupFollowTagWith     = FollowWith.Indent;
                    mGroupFollowNewlineWith = FollowWith.AlignColumn;
                    mGroupFollowBodyWith    = FollowWith.Space;
                    mSingleFollowTagWith    = FollowWith.Indent;
                    mSingleFollowBodyWith   = FollowWith.Space;
                }

                // These booleans are read whether or not the category element exists. All three
                // default to true.
                mEntrySuppressNewlineInsertion = GetPrefBool(cCategory, "EntrySuppressNewlines", true, mPrefSetRoot);
                mGroupSuppressNewlineInsertion = GetPrefBool(cCategory, "GroupSuppressNewlines", true, mPrefSetRoot);
                mAlignBlockStartColumns = GetPrefBool(cCategory, "AlignBlockStartColumns", true, mPrefSetRoot);

                //Sanitise
                if (!Enum.IsDefined(typeof(FollowWith), mEntryFollowTagWith))
                    mEntryFollowTagWith = FollowWith.Space;
                // Values outside the FollowWith range, such as a stray number in the XML, are
                // replaced here. The substitutes (Space or Indent) are not the same as the load
                // defaults above.
                if (!Enum.IsDefined(typeof(FollowWith), mEntryFollowNewlineWith))
                    mEntryFollowNewlineWith = FollowWith.Indent;
                if (!Enum.IsDefined(typeof(FollowWith), mEntryFollowBodyWith))
                    mEntryFollowBodyWith = FollowWith.Space;

                // The group values are checked the same way as the entry values.
                if (!Enum.IsDefined(typeof(FollowWith), mGroupFollowTagWith))
                    mGroupFollowTagWith = FollowWith.Space;
                if (!Enum.IsDefined(typeof(FollowWith), mGroupFollowNewlineWith))
                    mGroupFollowNewlineWith = FollowWith.Indent;
                if (!Enum.IsDefined(typeof(FollowWith), mGroupFollowBodyWith))
                    mGroupFollowBodyWith = FollowWith.Space;

                // The single-line values fall back to Space.
                if (!Enum.IsDefined(typeof(FollowWith), mSingleFollowTagWith))
                    mSingleFollowTagWith = FollowWith.Space;
                if (!Enum.IsDefined(typeof(FollowWith), mSingleFollowBodyWith))
                    mSingleFollowBodyWith = FollowWith.Space;

                //---------------------------------

                // SETUP: DocXML style dropdowns
                if (IsDocXml())  // (sel == 0)
                {
                    //A diagnostic cover for any hidden exceptions
                    try { EncodeFollowWithControl( mEntryFollowTagWith, uEntryFollowTagComboBox, cXmlEntryFollowTagOpts, cXmlEntryFollowTagNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (1): " + ex.Message, "Elrevan Diagnostic report" ); };
                    // IsDocXml also holds for "(Auto)", so the auto style uses the XML tables.
                    // Each combo is filled inside its own try, so one failure shows a numbered
                    // message box and the remaining combos are still filled.
                    try { EncodeFollowWithControl( mEntryFollowNewlineWith, uEntryFollowNewlineComboBox, cXmlEntryFollowNewlineOpts, cXmlEntryFollowNewlineNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (2): " + ex.Message, "Elrevan Diagnostic report" ); };
                    try { EncodeFollowWithControl( mEntryFollowBodyWith, uEntryFollowBodyComboBox, cXmlEntryFollowBodyOpts, cXmlEntryFollowBodyNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (3): " + ex.Message, "Elrevan Diagnostic report" ); };

                    try { EncodeFollowWithControl( mGroupFollowTagWith, uGroupFollowTagComboBox, cXmlGroupFollowTagOpts, cXmlGroupFollowTagNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (4): " + ex.Message, "Elrevan Diagnostic report" ); };
                    try { EncodeFollowWithControl( mGroupFollowNewlineWith, uGroupFollowNewlineComboBox, cXmlGroupFollowNewlineOpts, cXmlGroupFollowNewlineNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (5): " + ex.Message, "Elrevan Diagnostic report" ); };
                    try { EncodeFollowWithControl( mGroupFollowBodyWith, uGroupFollowBodyComboBox, cXmlGroupFollowBodyOpts, cXmlGroupFollowBodyNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (6): " + ex.Message, "Elrevan Diagnostic report" ); };

                    try { EncodeFollowWithControl( mSingleFollowTagWith, uSingleFollowTagComboBox, cXmlSingleFollowTagOpts, cXmlSingleFollowTagNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (7): " + ex.Message, "Elrevan Diagnostic report" ); };
                    try { EncodeFollowWithControl( mSingleFollowBodyWith, uSingleFollowBodyComboBox, cXmlSingleFollowBodyOpts, cXmlSingleFollowBodyNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (8): " + ex.Message, "Elrevan Diagnostic report" ); };
                }
                else
                {
                    //A diagnostic cover for any hidden exceptions
                    try { EncodeFollowWithControl( mEntryFollowTagWith, uEntryFollowTagComboBox, cDoxyEntryFollowTagWithOpts, cDoxyEntryFollowTagWithNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (9): " + ex.Message, "Elrevan Diagnostic report" ); };
                    // Doxygen and JavaDoc branch. The field values are kept, but any value missing
                    // from a Doxygen table shows as that table's first option.
                    try { EncodeFollowWithControl( mEntryFollowNewlineWith, uEntryFollowNewlineComboBox, cDoxyEntryFollowNewlineOpts, cDoxyEntryFollowNewlineNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (10): " + ex.Message, "Elrevan Diagnostic report" ); };
                    // The entry body field is forced to Nothing, the only option the Doxygen body
                    // combo has. This overwrites the value loaded from the preferences.
                    try { mEntryFollowBodyWith = FollowWith.Nothing;
                        EncodeFollowWithControl( mEntryFollowBodyWith, uEntryFollowBodyComboBox, cDoxyEntryFollowBodyOpts, cDoxyEntryFollowBodyNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (11): " + ex.Message, "Elrevan Diagnostic report" ); };

                    try { EncodeFollowWithControl( mGroupFollowTagWith, uGroupFollowTagComboBox, cDoxyGroupFollowTagOpts, cDoxyGroupFollowTagNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (12): " + ex.Message, "Elrevan Diagnostic report" ); };
                    try { EncodeFollowWithControl( mGroupFollowNewlineWith, uGroupFollowNewlineComboBox, cDoxyGroupFollowNewlineOpts, cDoxyGroupFollowNewlineNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (14): " + ex.Message, "Elrevan Diagnostic report" ); };
                    // The group body field is forced to Nothing in the same way.
                    try { mGroupFollowBodyWith = FollowWith.Nothing;
                        EncodeFollowWithControl( mGroupFollowBodyWith, uGroupFollowBodyComboBox, cDoxyGroupFollowBodyOpts, cDoxyGroupFollowBodyNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (15): " + ex.Message, "Elrevan Diagnostic report" ); };

                    // The single-line body field is set to Nothing before both single-line combos
                    // are filled. The tag combo still encodes mSingleFollowTagWith.
                    try { mSingleFollowBodyWith = FollowWith.Nothing;
                        EncodeFollowWithControl( mSingleFollowTagWith, uSingleFollowTagComboBox, cDoxySingleFollowTagOpts, cDoxySingleFollowTagNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (16): " + ex.Message, "Elrevan Diagnostic report" ); };
                    try { mSingleFollowBodyWith = FollowWith.Nothing;
                        EncodeFollowWithControl( mSingleFollowBodyWith, uSingleFollowBodyComboBox, cDoxySingleFollowBodyOpts, cDoxySingleFollowBodyNames ); } catch( Exception ex ) { MessageBox.Show( "Failure detected (17): " + ex.Message, "Elrevan Diagnostic report" ); };
                }

                // The check boxes mirror the fields loaded above.
                uEntrySuppressNewlines.Checked = mEntrySuppressNewlineInsertion;
                uGroupSuppressNewlines.Checked = mGroupSuppressNewlineInsertion;
                uAlignBlockStartColumnCheckBox.Checked = mAlignBlockStartColumns;

                // The wrap column comes from the "DocComment" category, default 100. A value below
                // 20 means wrapping is off. For example, 0 clears the box and shows "100", while
                // 80 ticks the box and shows "80".
                int wordWrapColumn = GetPrefInt("DocComment", "WordWrapColumn", 100, mPrefSetRoot);
                uWordWrapCheckBox.Checked = (wordWrapColumn >= 20);
                if( wordWrapColumn < 20 )
                    wordWrapColumn = 100;
                uWordWrapColumnTextBox.Text = wordWrapColumn.ToString();

                // Previews are allowed again. Callers such as
                // CommentStyleCombo_SelectedIndexChanged then call UpdatePreview themselves.
                mSuppressFormatChanges = false; 
            }
            catch
            {

            }         
        }

        /// <summary>
        /// Encodes a "Followed by" ComboBox with a predefined list of value, in terms of what the options mean, 
        /// and with the bound language-specific descriptions.
        /// </summary>
        /// <param name="value">The value to find</param>
        /// <param name="combobox">The dropdown control to update</param>
        /// <param name="followWith">The "Followed by" values matching each dropdown option</param>
        /// <param name="uiText">Consistently-index list of text to display for the dropdown options</param>
        private void EncodeFollowWithControl( FollowWith value, ComboBox combobox, FollowWith[] followWith, string[] uiText )
        {
            // Clearing first keeps repeated setups, for example after a change of comment style,
            // from adding duplicate items.
            combobox.Items.Clear();

            //Add options to dropdown, with the text shown to the user
            foreach( string option in uiText ) {
                combobox.Items.Add( option );
            }

            //Look for match
            int best_i = 0;
            // best_i counts positions until a match is found. If value is not in the table, the
            // loop ends at followWith.Length. For example, Nothing against the Doxygen tag options
            // {Space, Indent, Newline} gives 3.
            foreach (FollowWith followValue in followWith)
            {
                if (value == followValue)
                    break;
                ++best_i;
            }
            // This sends any unmatched or out-of-range index to the first option. In the example
            // above, 3 is not less than Items.Count (3), so "A space" is selected.
            if( best_i < 0 || best_i >= combobox.Items.Count )
                best_i = 0;
            // Setting SelectedIndex raises SelectedIndexChanged. The combo is enabled whatever
            // option ends up selected.
            combobox.SelectedIndex = best_i;
            combobox.Enabled = true;
        }

        /// <summary>
        /// Converts a checkbox to true|false text
        /// </summary>
        /// <param name="ctrl">The control to test</param>
        /// <returns>A string depicting the checkbox value</returns>
        private string CheckBoxToText(CheckBox ctrl)
        {
            // Produces the lowercase literals "true" and "false".
            if( !ctrl.Checked )
                return "false";
            
            return "true";
        }

        /// <summary>
        /// Converts an inverse-logic checkbox to true|false text
        /// </summary>
        /// <param name="ctrl">The control to test</param>
        /// <returns>A string depicting the checkbox value</returns>
        private string InvertedCheckBoxToText(CheckBox ctrl)
        {
            // The stored text is the opposite of the box state: a ticked box gives "false".
            if( !ctrl.Checked )
                return "true";
            
            return "false";
        }

        #endregion


        #region TAB_DOC_FORMAT Events

        private void TitleBox_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the user guide page with the shell's default handler. If the launch fails,
                // the error is ignored.
                System.Diagnostics.Process.Start( "http://www.docs-portal.example/userguide.php" );
            }
            catch
            {

            }
        }


        
        /// <summary>
        /// Returns the Comment Style name from the control - if it indicates JavaDoc and javaDocIsDoxygen is set true, Doxygen is returned instead
        /// </summary>
        /// <param name="javaDocIsDoxygen">Whether a JavaDoc selection is to be treated as Doxygen</param>
        /// <returns>A string name for comment style: one of: "(Auto)", "DocXml", "Doxygen" or "JavaDoc"</returns>
        private string GetCommentStyleName( bool javaDocIsDoxygen )
        {
            // Maps the combo's position to a style, so the combo's items must stay in this order:
            // 0 DocXml, 1 Doxygen, 2 JavaDoc. Any other index, including -1 for no selection,
            // gives "(Auto)".
            int sel = uCommentStyleCombo.SelectedIndex;
            switch( sel )
            {
                case 0: return "DocXml";
                case 1: return "Doxygen";
                case 2:
                    if (javaDocIsDoxygen)
                        return "Doxygen";
                    else
                        return "JavaDoc";
                default: return "(Auto)";
            }
        }

        /// <summary>
        /// Returns whether the comment style is a variant of DocXml
        /// </summary>
        /// <returns></returns>
        private bool IsDocXml() 
        {
            string cs_name = GetCommentStyleName( false );
            // "(Auto)" counts as DocXml. IsDoxygen also accepts "(Auto)", so the auto style
            // satisfies both checks.
            return (cs_name == "(Auto)" || cs_name == "DocXml");
        }

        /// <summary>
        /// Returns whether the comment style is a variant of Doxygen?
        /// </summary>
        /// <returns></returns>
        private bool IsDoxygen() { 
            // Passing true makes a JavaDoc selection report as Doxygen here.
            string cs_name = GetCommentStyleName( true ); 
            return ( cs_name == "(Auto)" || cs_name == "Doxygen" );
        }

        /// <summary>
        /// Returns the prefix character, @ or \, used by JavaDoc and Doxygen style blocks - mDoxyPrefix otherwise
        /// </summary>
        /// <returns></returns>
        private string DoxygenPrefix() 
        {
            string cs_name = GetCommentStyleName( false );
            // JavaDoc blocks always use "@" and Doxygen blocks "\"; any other style uses the
            // configured mDoxyPrefix.
            if( cs_name == "JavaDoc" )
                return "@";
            else if( cs_name == "Doxygen" )
                return "\\";
            // Reached for DocXml and "(Auto)".
            return mDoxyPrefix; 
        }

        /// <summary>
        /// Updates block styles when the Comment Style ComboBox changes
        /// </summary>
        private void CommentStyleCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored until the form is initialised, and while the combo is being changed from
            // code under mSuppressCommentStyleComboChanges.
            if( !mIsInitialised || mSuppressCommentStyleComboChanges )
                return;

            // In this handler the combo already holds the new index, so this names the style just
            // chosen.
            string old_style = GetCommentStyleName( false );

            // The current control values are stored before SetUpDocFormatTab refills the combos
            // from the new style's tables.
            ReadBackDocFormatTab();

            // Adopt defaults for JavaDoc
            if( old_style == "JavaDoc" )
            {
                uSuppressBriefTagCheckBox.Checked = true;
                uIncludePrototypeCheckbox.Checked = false;

                if (uSeparatorComboBox.Text.StartsWith("////") &&
                    uBlankLineComboBox.Text.StartsWith("///") &&
                    uSeparatorBComboBox.Text.StartsWith("///"))
                {
                    uSeparatorComboBox.Text = "/**";
                    uBlankLineComboBox.Text = " * ";
                    uSeparatorBComboBox.Text = " */";
                }
            }

            // The combos are rebuilt for the new style, then the preview is built with a read-back
            // of the controls.
            SetUpDocFormatTab();
            UpdatePreview( true );
        }



        /// <summary>
        /// Re-format and refresh a preview in the Doc Comment tab
        /// </summary>
        /// <param name="readBack">Whether to re-read the controls before building the preview</param>
        private void UpdatePreview( bool readBack = true )
        {
            // No preview is built before initialisation or during SetUpDocFormatTab.
            if (!mIsInitialised || mSuppressFormatChanges)
                return;

            // Collects the sample block one line at a time. The finished list goes to both preview
            // boxes.
            List<string> sb_full = new List<string>();

            // A typed "\n" (backslash then n) becomes a real line break, and the %type% and %name%
            // placeholders get sample values.
            string head_text = uSeparatorComboBox.Text.Replace("\\n", Environment.NewLine);
            head_text = head_text.Replace("%type%", "Method");
            head_text = head_text.Replace("%name%", "YourMethodNameHere");
        
            // The read-back runs before the check boxes below are copied into the fields.
            if( readBack )
                ReadBackDocFormatTab();

            mEntrySuppressNewlineInsertion = uEntrySuppressNewlines.Checked;
            mGroupSuppressNewlineInsertion = uGroupSuppressNewlines.Checked;
            mAlignBlockStartColumns = uAlignBlockStartColumnCheckBox.Checked;

            //Header (only if not none)
            if( !uSeparatorComboBox.Text.StartsWith("(No") ) //includes: "(None - Use Trigraph)"
                sb_full.Add( head_text );
        
            // When set, a line holding only the line start separates the sample entries.
            bool insert_blanks = uBlanksBetweenEntriesCheckBox.Checked;

            string linestart = uBlankLineComboBox.Text;

            // An empty line start falls back to "/// ". A "(No..." choice means the lines get no
            // prefix at all.
            if( string.IsNullOrEmpty( linestart ) )
                linestart = "/// ";
            else if( linestart.StartsWith("(No") ) //includes: "(None)"
                linestart = string.Empty;

            bool is_docxml = IsDocXml();
            // DocXml tags carry no prefix. The other styles use "@", "\" or mDoxyPrefix from
            // DoxygenPrefix.
            string prefix = is_docxml ? "" : DoxygenPrefix();

            //Prototype (only if Doxygen)
            if( !is_docxml && uIncludePrototypeCheckbox.Checked )
            {
                // A prototype line is shown only for non-DocXml styles, and only when its box is
                // ticked.
                sb_full.Add( linestart +prefix+"fn void ExampleFunction(int firstParam, int secondParameter, int param3)" );
                if( insert_blanks )
                    sb_full.Add( linestart );
            }

            //Single para - brief or summary
            string summaryTag = "summary";
            // With the brief tag suppressed, the tag is empty. FormatEntry then writes the text
            // with no tag, padding or closing tag.
            if( !is_docxml )
                summaryTag = uSuppressBriefTagCheckBox.Checked ? string.Empty : prefix+"brief";

            // This summary is never forced onto one line and has two description lines, so it
            // shows the multi-line layout.
            sb_full.AddRange(FormatEntry(summaryTag, "", "This is an example of approximately how a multi-line comment entry will look with",
                                         "these settings.",
                                         mEntryFollowTagWith, mEntryFollowNewlineWith, mEntryFollowBodyWith,
                                         false, linestart, ""));

            if( insert_blanks )
                sb_full.Add( linestart );

            //Single line entry
            sb_full.AddRange(FormatEntry(prefix+"remarks", "", "This is an example of a single line entry.", "",
                                         mEntryFollowTagWith, mEntryFollowNewlineWith, mEntryFollowBodyWith,
                                         mEntrySuppressNewlineInsertion, linestart, ""));

            // The remarks entry above is a single line, so it is the one that shows
            // mEntrySuppressNewlineInsertion taking effect.
            if( insert_blanks )
                sb_full.Add( linestart );

            //List of params with arg 1,2,3
            sb_full.AddRange(FormatEntry(prefix+"param", "firstParam", "This is an example of a group of similar entries.", "",
                                         mGroupFollowTagWith, mGroupFollowNewlineWith, mGroupFollowBodyWith,
                                         mGroupSuppressNewlineInsertion, linestart,
                                         mAlignBlockStartColumns ? "     " : ""));

            // The middle parameter has the longest name and two description lines, so it shows
            // continuation-line alignment for groups.
            sb_full.AddRange(FormatEntry(prefix+"param", "secondParameter", "All text in the group can be aligned to the same column to keep",
                                         "the comment readable.",
                                         mGroupFollowTagWith, mGroupFollowNewlineWith, mGroupFollowBodyWith,
                                         false, linestart,""));

            // The extra padding lines each parameter's text up with the longest name.
            // "secondParameter" is 15 characters, "firstParam" is 10 and "param3" is 6, which
            // gives 5 and 9 spaces.
            sb_full.AddRange(FormatEntry(prefix+"param", "param3", "Or any other format you prefer can be applied.", "",
                                         mGroupFollowTagWith, mGroupFollowNewlineWith, mGroupFollowBodyWith, 
                                         mGroupSuppressNewlineInsertion, linestart,
                                         mAlignBlockStartColumns ? "         " : ""));

            //Footer - only if not none
            if( !uSeparatorBComboBox.Text.StartsWith("(No") ) //includes: "(None - Use Trigraph)"
                sb_full.Add( uSeparatorBComboBox.Text.Replace("\\n", Environment.NewLine ) );


            // The same lines go into both preview boxes.
            string[] text_str = sb_full.ToArray();
            uPreviewTextBox1.Lines = text_str;
            uPreviewTextBox2.Lines = text_str;
        }
        
        // When the preview text box receives the focus, pass it on to the preview picture
        private void uPreviewTextBox1_GotFocus(object sender, EventArgs e)
        {
            // Focus is moved away from the read-only preview text to the picture beside it.
            uPreviewPicture1.Focus();
        }
        private void uPreviewTextBox2_GotFocus(object sender, EventArgs e)
        {
            uPreviewPicture2.Focus();
        }
        



        /// <summary>
        /// Converts a FollowWith value to a string of spaces to match Tag, when applied to a newline, Body, or an Align column 
        /// </summary>
        /// <param name="followNewlineWith">The extra padding added to the left of a block when on a newline</param>
        /// <param name="indentToAlignText">The text whose length will correspond to a column of alignment</param>
        /// <returns></returns>
        private string FollowWithNewlineIndentText( FollowWith followNewlineWith, string indentToAlignText )
        {
            // Nothing, Space and Indent give fixed text. Newline, AlignColumn and any other value
            // all return indentToAlignText.
            switch (followNewlineWith)
            {
                case FollowWith.Nothing   :return "";
                case FollowWith.Space     :return " ";
                case FollowWith.Indent    :return "    ";
                default                   :return indentToAlignText;
            }
        }

        /// <summary>
        /// Returns a preview formatted with the given settings
        /// </summary>
        /// <param name="tagName">The tag name for this entry type; empty for an entry without a tag</param>
        /// <param name="attrText">The attribute (parameter name) text for the entry, if any</param>
        /// <param name="desc1">The first line of the description</param>
        /// <param name="desc2">The second line of the description, if any</param>
        /// <param name="followTag">What follows the tag</param>
        /// <param name="followNewline">What starts each continuation line</param>
        /// <param name="followBody">What follows the body text</param>
        /// <param name="suppressNewlines">Whether single-line entries are kept on one line</param>
        /// <param name="hdrToIndent">The line-start text of the comment block</param>
        /// <param name="extraPadding">Extra padding added after the tag and at the start of continuation lines</param>
        /// <returns></returns>
        private List<string> FormatEntry(string tagName, string attrText, string desc1, string desc2, 
                                         FollowWith followTag, FollowWith followNewline, FollowWith followBody, 
                                         bool suppressNewlines, string hdrToIndent, string extraPadding)
        {
            // Builds the output lines for one entry: the tag line, description lines and optional
            // closing line, each beginning with hdrToIndent.
            List<string> lines = new List<string>();

            //Format para columns
            if (!uWordWrapCheckBox.Checked)
            {
                // With word wrap off, the two description lines are joined by a space into one
                // long line.
                if (!string.IsNullOrEmpty(desc2))
                    desc1 = desc1 + " " + desc2;
                desc2 = string.Empty;
            }

            // A second description line always forces the multi-line layout, whatever the caller
            // asked for.
            if (!string.IsNullOrEmpty(desc2))
                suppressNewlines = false;

            // An empty tag, or one starting with "@" or "\", is written Doxygen-style, with the
            // text after the tag and no closing tag.
            bool isAttrTag = string.IsNullOrEmpty(tagName) || tagName.StartsWith("@") || tagName.StartsWith("\\");
            string entryTag = string.Empty;
            if (string.IsNullOrEmpty(tagName))
            {
                // Without a tag there is nothing to pad after, so tag and continuation padding
                // both become empty.
                followTag = FollowWith.Nothing;
                followNewline = FollowWith.Nothing;
            }
            else
            {
                if (isAttrTag)
                {
                    // For example, "\param" with "firstParam" gives "\param firstParam".
                    entryTag = tagName;
                    if (!string.IsNullOrEmpty(attrText))
                    {
                        entryTag = entryTag + " " + attrText;
                    }
                }
                else
                {
                    // For example, "param" with "firstParam" gives "<param name='firstParam'>".
                    entryTag = "<" + tagName;
                    if (!string.IsNullOrEmpty(attrText))
                        entryTag = entryTag + " name='" + attrText + "'";
                    entryTag = entryTag + ">";
                }
            }


            // AlignColumn padding is as wide as the bare tag text, measured before the line start
            // is added. For example, "<remarks>" gives 9 spaces. The extra padding is added to the
            // tag and continuation strings but not to the body string.
            string follow_tag_str = FollowWithToText(followTag, entryTag) + extraPadding;
            string follow_newline_str = FollowWithToText(followNewline, entryTag) + extraPadding;
            string follow_body_str = FollowWithToText(followBody, entryTag);

            // The line start goes on only after the widths are measured, because continuation
            // lines add hdrToIndent again on their own.
            entryTag = hdrToIndent + entryTag;

            //Check for Newline and Align Column, to indent
            if (followNewline == FollowWith.AlignColumn)
                follow_newline_str = follow_newline_str + follow_tag_str; //Newline alignment is = tag alignment + padding

            //Suppress Newlines
            if (suppressNewlines)
            {
                // One-line entries use the single-line settings instead. With " " as the measured
                // text, AlignColumn here yields a single space.
                followTag = mSingleFollowTagWith;
                follow_tag_str = FollowWithToText(mSingleFollowTagWith, " ");
                // A Doxygen-style tag always gets at least one space, so the text does not run
                // into the tag name.
                if (isAttrTag && string.IsNullOrEmpty(follow_tag_str))
                    follow_tag_str = " ";

                followBody = mSingleFollowBodyWith;
                // This body value is measured against the tag line only. It is recalculated
                // against the whole line further down.
                follow_body_str = FollowWithToText(mSingleFollowBodyWith, entryTag);
            }

            //Process Tag - if no tag, won't need processing at all
            if (followTag == FollowWith.Newline)
            {
                // A Newline after the tag puts the tag alone on its own line, and the text starts
                // on the next line.
                lines.Add(entryTag);

                // Continuation padding longer than four characters is dropped on that next line.
                // An Indent (4 spaces) is kept, but an alignment width such as 9 becomes nothing.
                if (follow_newline_str.Length > 4)
                    follow_newline_str = string.Empty;
                entryTag = hdrToIndent + follow_newline_str;
            }
            else
            {
               // Otherwise the padding follows the tag on the same line as the text.
               entryTag += follow_tag_str;
            }

            //Add Desc
            entryTag = entryTag + desc1;

            //Add Desc 2 on a continuation line
            if (!string.IsNullOrEmpty(desc2))
            {
                // The first description line is emitted, and the second starts with the line start
                // plus the continuation padding.
                lines.Add(entryTag);
                entryTag = hdrToIndent + follow_newline_str + desc2;
            }

            //If single-line entries, fix body text to match tag specified
            //  Otherwise, deal with follow newlines
            if (suppressNewlines)
            {
                // Measured against the whole finished line, so AlignColumn gives spaces as long as
                // that line. The check below then discards it, while Space and Indent are kept.
                follow_body_str = FollowWithToText(mSingleFollowBodyWith, entryTag);

                if (follow_body_str.Length > 4) //Newline and align don't make sense for single-line entries
                    follow_body_str = string.Empty;
            }
            else if (followBody == FollowWith.Newline || followBody == FollowWith.AlignColumn)
            {
                // For Newline or AlignColumn bodies, the text line is emitted and the closing part
                // starts a new line. Newline adds no padding there, while AlignColumn reuses the
                // continuation padding.
                lines.Add(entryTag);
                entryTag = hdrToIndent;
                follow_body_str = followBody == FollowWith.Newline ? string.Empty : follow_newline_str;
            }

            // Doxygen-style entries end without a closing tag, so a line holding only the line
            // start, left over after the body moved, is not emitted.
            if( isAttrTag )
            {
                //If empty, don't bother adding it
                if (!string.IsNullOrEmpty(entryTag.Trim()))
                {
                    lines.Add(entryTag);
                }
            }
            else
            {
                // XML entries always end with the closing tag, for example "/// <remarks> text
                // </remarks>".
                lines.Add(entryTag + follow_body_str + "</" + tagName + ">");
            }
            return lines;
        }

        /// <summary>
        /// Space gives 1 space, Indent 4, and AlignColumn spaces as long as entryTag. Nothing,
        /// Newline and any other value give an empty string, so layout changes for Newline are
        /// handled by FormatEntry itself.
        /// </summary>
        private string FollowWithToText(FollowWith follow, string entryTag)
        {
            switch (follow)
            {
                case FollowWith.Space: return " ";
                case FollowWith.Indent: return "    ";
                case FollowWith.AlignColumn: return new string(' ', entryTag.Length);
                default: return string.Empty;
            }
        }



        /// <summary>
        /// User selected an option which has been bound to UpdatePreview(). Refresh the diagram
        /// </summary>
        private void UserOptionChanged(object sender, EventArgs e)
        {
            // Uses the default read-back, so the controls are stored into the fields before the
            // preview is built.
            UpdatePreview();
        }


        /// <summary>
        /// Toggle "Suppress the @brief tag" event
        /// </summary>
        private void SuppressBriefTagCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the prototype box here raises its own CheckedChanged handler, which also
            // refreshes the preview.
            UpdateSuppressBriefTagUI();
            UpdatePreview();
        }

        /// <summary>
        /// Updates the 'suppress brief tag' checkbox and the prototypes checkbox, to keep them from being both ON
        /// </summary>
        private void UpdateSuppressBriefTagUI()
        {
            // A suppressed brief tag and an included prototype cannot both be on. The prototype
            // box is cleared and locked while the brief tag is suppressed.
            if (uSuppressBriefTagCheckBox.Checked )
            {
                uIncludePrototypeCheckbox.Checked = false;
                uIncludePrototypeCheckbox.Enabled = false;
            }
            else
            {
                uIncludePrototypeCheckbox.Enabled = true;
            }
        }

        /// <summary>
        /// Toggle "Include prototype" event
        /// </summary>
        private void IncludePrototypeCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // The full class declaration option is usable only while a prototype is included.
            uDoxyFullClassDeclOption.Enabled = uIncludePrototypeCheckbox.Checked;
            UpdatePreview();
        }




        /// <summary>
        /// Opens the userguide from the Doc Comment tab
        /// </summary>
        private void UserGuideLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the user guide, and ignores any failure to launch a handler.
                System.Diagnostics.Process.Start( "http://www.docs-portal.example/userguide.php" );
            }
            catch
            {

            }
        }

        /// <summary>
        /// Open the tutorials Web page
        /// </summary>
        private void uTutorialsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the same guide at its section on configuring doc comments. Launch failures
                // are ignored.
                System.Diagnostics.Process.Start("http://www.docs-portal.example/userguide.php#DocCommentConfigure");
            }
            catch
            {

            }
        }

        /// <summary>
        /// USE_RULES, attempt to open the Elrevan Rules Guide
        /// </summary>
        private void RulesGuideLink_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the rules guide page. Launch failures are ignored.
                System.Diagnostics.Process.Start( "http://www.docs-portal.example/rulesguide.php" );
            }
            catch
            {

            }
        }

        /// <summary>
        /// Open the pre-processing page
        /// </summary>
        private void PreprocessGuideLink_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the pre-processing guide page. Launch failures are ignored.
                System.Diagnostics.Process.Start("http://www.docs-portal.example/preprocessingguide.php");
            }
            catch
            {

            }
        }


        /// <summary>
        /// USE_RULES, tries to open an eMail client to send an email to support about configuring Elrevan
        /// </summary>
        private void EMailSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                // Opens the default mail client with a prefilled subject. Nothing happens if no
                // client is registered.
                System.Diagnostics.Process.Start("mailto:support@docs-portal.example?subject=Configuring Elrevan");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Resets all the user configuration - deletes the user config files
        /// </summary>
        private void DefaultsButton_Click(object sender, EventArgs e)
        {

            // Nothing is reset unless the user answers Yes.
            if (MessageBox.Show(this,
                "Really reset all preferences to the default settings?" + Environment.NewLine +
                "(Note that this will not affect any custom Rules)", "Elrevan",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;
            SelectNewLanguage(null);
            // Deletes the preference file and five custom rules files, looked up the same way
            // RulesButton_Click finds an existing custom file.
            DeleteFile(GetPrefsFilename());
            DeleteFile(FindRulesFile("DocComment.xml", true));
            DeleteFile(FindRulesFile("DocXml.xml", true));
            DeleteFile(FindRulesFile("Doxygen.xml", true));
            DeleteFile(FindRulesFile("Format.xml", true));
            DeleteFile(FindRulesFile("PrefSets.xml", true));
            // The cached XML is dropped so that InitControls does not reuse the preferences it had
            // loaded.
            mPrefsXml = null;
            mPrefSetRoot = null;
            InitControls();
        }

        /// <summary>
        /// Helper function used by DefaultsButton, to delete a preferences file
        /// </summary>
        /// <param name="filename"></param>
        private void DeleteFile(string filename)
        {
            // A missing or unnamed file is skipped without a message.
            if (string.IsNullOrEmpty(filename) || !File.Exists(filename))
                return;

            try
            {
                // A read-only file is deleted only after the user confirms. If its attributes
                // cannot be read, deletion goes ahead.
                if ((File.GetAttributes(filename) & FileAttributes.ReadOnly) != 0)
                    if (MessageBox.Show(this, "Custom Preference file '" + Path.GetFileName(filename) + "' is read only. Are you sure you wish to delete it?", "Elrevan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                       return;
            }
            catch {}

            try
            {
                // The read-only flag is cleared first, because File.Delete fails on read-only
                // files.
                File.SetAttributes(filename, FileAttributes.Normal);
            }
            catch {} 
            
            try
            {
                // Errors are ignored, so the caller gets no sign of whether the file was removed.
                File.Delete(filename);
            }
            catch {} 
        }

        /// <summary>
        /// USE_RULES, Exports templates, or any other section of the Rules XML, to user-editable versions of the configuration text
        /// </summary>
        private void RulesButton_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the error message can name the file for manual editing.
            string filename = string.Empty;
            try
            {
                Button rulesButton = sender as Button;
                if (rulesButton == null)
                    return;
                // The button's Tag holds a backslash-separated element path into the rules XML.
                // For example, "X\Y" gives the parts {X, Y}, and the custom file is named "Y.xml".
                string xmlRef = rulesButton.Tag as string;
                if (string.IsNullOrEmpty(xmlRef))
                    return;
                string[] partRef = xmlRef.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                string filepart = partRef[partRef.Length - 1] + ".xml";
                // If a custom file already exists, the export is skipped and the file is opened
                // below.
                filename = FindRulesFile(filepart, true);

                if (string.IsNullOrEmpty(filename))
                {
                    // With false, the lookup returns where a new custom file would be written. An
                    // empty result means no folder on the search path exists.
                    string customFile = FindRulesFile(filepart, false);
                    if (string.IsNullOrEmpty(customFile))
                    {
                        MessageBox.Show("None of the folders in your Search Path could be located. Please ensure that at least one folder has been created for the custom rules to be exported into", "Elrevan");
                        return;
                    }

                    string rulesFilename = FindRulesFile("Rules.xml", true);
                    if (string.IsNullOrEmpty(rulesFilename))
                    {
                        MessageBox.Show("The rules XML file could not be located. Please re-install Elrevan Pro Documentation to correct this problem.", "Elrevan");
                        return;
                    }

                    // Create an XmlDocument instance.
                    XmlDocument xmlDocument = new XmlDocument();
                    // External resources such as DTDs are not resolved, and whitespace is
                    // preserved so the exported text keeps its layout.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.PreserveWhitespace = true;

                    // Load the rules file into the XmlDocument.
                    xmlDocument.Load(rulesFilename);

                    if (xmlDocument != null)
                    {
                        XmlElement root = xmlDocument.DocumentElement;

                        //Template branch
                        XmlNode templateComment = null;
                        foreach (string pref in partRef)
                        {
                            // Only while still at a document element named AutoDoc, the first
                            // comment directly under it is captured so it can be copied into the
                            // export. Prefixes and WordExpansions exports do not get it.
                            if (!xmlRef.EndsWith(@"\Prefixes") && !xmlRef.EndsWith(@"\WordExpansions") && root.Name.Equals("AutoDoc", StringComparison.OrdinalIgnoreCase) && root.ChildNodes.Count > 0)
                            {
                                for (int i = 0; i < root.ChildNodes.Count; ++i)
                                    if (root.ChildNodes[i].NodeType == XmlNodeType.Comment)
                                    {
                                        templateComment = root.ChildNodes[i];
                                        break;
                                    }
                            }

                            // Each part selects the first child element with that name. A missing
                            // step leaves root null.
                            if (root != null)
                                root = root[pref];
                        }

                        if (root == null)
                        {
                            MessageBox.Show("The chosen section is not present in rules XML. Please re-install Elrevan Pro Documnetation to correct this problem.", "Elrevan");
                            return;
                        }

                        // PrependChild moves the comment node into the selected element, so it
                        // appears at the top of the exported file.
                        if (templateComment != null)
                            //Resurrect the version, copyright etc comments
                            root.PrependChild(templateComment);

                        // Save the document to a file
                        using (XmlTextWriter writer = new XmlTextWriter(customFile, System.Text.Encoding.UTF8))
                        {
                            writer.Formatting = System.Xml.Formatting.Indented;
                            root.WriteTo(writer);
                        }
                    }

                    string message;
                    // Template exports name the style in the message. Other exports use the button
                    // text.
                    if (xmlRef.EndsWith("Templates"))
                    {
                        message = "The ";
                        message += xmlRef.Contains("Doxygen") ? "Doxygen" : "DocXML";

                        message = message +
                            " comment-block-format templates have been exported to a custom file (" + customFile +
                            ") which will now be opened for editing." +
                            Environment.NewLine + Environment.NewLine +
                            "You may click this button in future to edit your custom block-format templates.";
                    }
                    else
                    {
                        message = "The " + rulesButton.Text + " rules have been exported to a custom file (" +
                            customFile +
                            ") which will now be opened for editing." +
                            Environment.NewLine + Environment.NewLine +
                            "You may click this button in future to edit your custom rules." +
                            Environment.NewLine + Environment.NewLine +
                            "Note: The default rules are included as examples - As these example rules are always present as defaults, they can be deleted from your customised rules.";
                    }

                    // The button turns green to show that a custom file now exists for it.
                    rulesButton.ForeColor = Color.DarkGreen;

                    // The list sections skip this message because they open an editing dialog
                    // straight away.
                    if (!xmlRef.Contains("Replacement") && !xmlRef.Contains("Splittable")
                        & !xmlRef.Contains("UserVariables"))
                        MessageBox.Show(this, message, "Elrevan");

                }
                else if ((0 != (GetAsyncKeyState(Keys.ShiftKey) & 0x8000)) || (0 != (GetAsyncKeyState(Keys.ControlKey) & 0x8000))) //Shift or Ctrl key is pressed
                {
                    // The high bit (0x8000) of GetAsyncKeyState means the key is down now. With
                    // Shift or Ctrl held, the folder containing an existing custom file opens
                    // instead of the file.
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(Path.GetDirectoryName(filename)) { Verb = "open" });
                    return;
                }

                //Open XML for editing
                filename = FindRulesFile(filepart, true);
                // Looked up again so a file just exported is found.
                if (string.IsNullOrEmpty(filename))
                    return;

                // Replacement, Splittable and UserVariables files are edited in EditListDialog.
                // Each is saved only when the dialog returns OK, and the dialog is disposed either
                // way.
                if( xmlRef.Contains("Replacement") )
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(filename);
                    EditListDialog dlg = new EditListDialog( xmlDocument.DocumentElement, "Replace", "word", "with", false,
                        "Word", "Replacement", "Below is a list of the Replacements - add entries to force a particular casing for special terms." );

                    if( dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK )
                    {
                        xmlDocument.Save(filename);
                    }
                    dlg.Dispose();
                    return;
                }

                if (xmlRef.Contains("Splittable"))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(filename);
                    EditListDialog dlg = new EditListDialog( xmlDocument.DocumentElement, "Item", "word", null, false,
                        "Term", "Replacement", "Below is a list of non-splittable terms. These terms will be kept as a single 'word' in descriptions that Elrevan generates, and will use the specific casing given." );

                    if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        xmlDocument.Save(filename);
                    }
                    dlg.Dispose();
                    return;
                }

                if (xmlRef.Contains("UserVariables"))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(filename);
                    EditListDialog dlg = new EditListDialog( xmlDocument.DocumentElement, "Variable", "name", "value", true,
                        "Variable", "Value", "Below is a list of user-defined %variables%, which can be used within Rules to control Elrevan's output." );

                    if (dlg.ShowDialog( this ) == System.Windows.Forms.DialogResult.OK)
                    {
                        xmlDocument.Save(filename);
                    }
                    dlg.Dispose();
                    return;
                }

                // When the notepad preference is set, the file opens in Notepad from the system
                // directory. Otherwise the shell's "edit" verb decides the program.
                if (GetPrefBool("Misc", "EditXmlInNotepad", false, null))
                {
                    string notepadPath = Path.Combine(Environment.SystemDirectory, @"notepad.exe");
                    if (File.Exists(notepadPath))
                    {
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(notepadPath, filename) { Verb = "open" });
                    }
                    else
                    {
                        MessageBox.Show("Notepad.exe couldn't be located. Please edit this file manually: " + filename, "Elrevan");
                    }
                }
                else
                {
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(filename) { Verb = "edit" });
                }
            }
            catch (Exception ex)
            {
                // Any failure during export or opening is shown to the user. The file path is
                // added when the file exists, so it can be edited by hand.
                string message = "This option failed because of the error: " + ex.Message;
                if (!string.IsNullOrEmpty(filename) && File.Exists(filename))
                {
                    message = message + Environment.NewLine + Environment.NewLine + "Please edit this file manually: " + filename;
                }
                MessageBox.Show(this, message, "Elrevan");
            }
        }

        #endregion

    }
}
