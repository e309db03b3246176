/*
 * Tests loading and saving the options dialog: saved preferences must show in the controls on
 * open, changed controls must be written to the prefs file by the set button, and Apply must show
 * an error and write nothing when no separator or prefix is chosen.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace FenlaLia.Tests
{
    /// <summary>
    /// The dialog opens on the saved preferences, and OK or Apply writes the controls back.
    /// </summary>
    public class StartTests : DialogFixture
    {
        [Test]
        public void OpensOnTheSavedPreferences()
        {
            // Each element holds its setting in a value attribute, grouped by section;
            // MM/CopyAsText set to false is what leaves Copy as Text unchecked in the main menu
            // list.
            WritePrefs(@"<Misc><UserName value='Jo Bloggs'/><Language value='English (UK)'/></Misc>
                <DocComment><CommentStyle value='Doxygen'/><DateFormat value='yyyy-MM-dd'/><ThisObjectName value='instance'/><LiveTabNav value='true'/></DocComment>
                <Format><EntryTag value='Space'/></Format><CopyAsText><TabSize value='8'/></CopyAsText><MM><CopyAsText value='false'/></MM>");

            Open();

            Assert.AreEqual("Jo Bloggs", Get<ComboBox>("uUserNameComboBox").Text);
            Assert.AreEqual("English (UK)", Get<ComboBox>("uLanguageComboBox").Text);
            Assert.AreEqual("Doxygen", Get<ComboBox>("uCommentStyleCombo").Text);
            Assert.AreEqual("yyyy-MM-dd", Get<TextBox>("uDateFormatTextBox").Text);
            // The stored name "instance" is expected to select index 1 rather than appear as text.
            Assert.AreEqual(1, Get<ComboBox>("uThisNamingComboBox").SelectedIndex);
            Assert.IsTrue(Get<CheckBox>("uLiveTabNavOption").Checked);
            // The stored value Space is shown as the item text "A space".
            Assert.AreEqual("A space", Get<ComboBox>("uEntryFollowTagComboBox").Text);
            Assert.AreEqual("8", Get<TextBox>("uCbTabSizeTextBox").Text);
            CheckedListBox mainMenu = Get<CheckedListBox>("uMainMenuList");
            // Lists the unchecked main-menu items, expecting Copy as Text to be the only one.
            Assert.AreEqual(new[] { "Copy as Text" }, Enumerable.Range(0, mainMenu.Items.Count)
                .Where(i => !mainMenu.GetItemChecked(i)).Select(i => mainMenu.Items[i].ToString()).ToArray());
            StringAssert.Contains("\\brief", Get<TextBox>("uPreviewTextBox1").Text);
        }

        [Test]
        public void OkWritesTheControlsToPrefsXml()
        {
            Open();
            Get<ComboBox>("uUserNameComboBox").Text = "Ann";
            // Index 3 is saved as the %classname% placeholder, per the assert below.
            Get<ComboBox>("uThisNamingComboBox").SelectedIndex = 3;
            // Turning word wrap off is expected to save a wrap column of 0.
            Get<CheckBox>("uWordWrapCheckBox").Checked = false;
            CheckedListBox mainMenu = Get<CheckedListBox>("uMainMenuList");
            mainMenu.SetItemChecked(mainMenu.Items.Count - 1, false);
            Get<CheckedListBox>("uContextMenuList").SetItemChecked(1, true);

            Click("uSetButton");

            Assert.IsFalse(mForm.Visible);
            Assert.AreEqual("Ann", SavedPref("Misc/UserName"));
            Assert.AreEqual("%classname%", SavedPref("DocComment/ThisObjectName"));
            Assert.AreEqual("0", SavedPref("DocComment/WordWrapColumn"));
            Assert.AreEqual("false", SavedPref("MM/CheckForUpdates"));
            Assert.AreEqual("true", SavedPref("MM/AddDocComment"));
            Assert.AreEqual("true", SavedPref("CM/DocThisScope"));
            Assert.AreEqual("false", SavedPref("CM/DocThisFile"));
        }

        [Test]
        public void ApplyRefusesWhenNoSeparatorOrPrefixIsSet()
        {
            Open();
            // Index 2 on these three combos is expected to leave no first line, last line or
            // prefix, so Apply refuses.
            Get<ComboBox>("uSeparatorComboBox").SelectedIndex = 2;
            Get<ComboBox>("uSeparatorBComboBox").SelectedIndex = 2;
            Get<ComboBox>("uBlankLineComboBox").SelectedIndex = 2;

            Click("uApplyButton");

            StringAssert.StartsWith("You must specify either a DocComment first-line and last-line, or a line prefix", mMessages.Single());
            Assert.IsFalse(File.Exists(PrefsFile));
        }
    }
}
