/*
 * Checks that several dialog settings survive a round trip, each stored under its own pref and
 * reloaded as chosen. The settings are the two outlining options, the Doxygen style with a
 * backslash prefix, the live-creation switch and the override choice. Each test opens the dialog,
 * changes or saves a setting, and reads Prefs.xml back.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace FenlaLia.Tests
{
    /// <summary>
    /// Settings that a slip used to lose or swap are kept as the user chose them.
    /// </summary>
    public class KeptChoiceTests : DialogFixture
    {
        [Test]
        public void OutliningOptionsKeepTheirOwnPrefs()
        {
            WritePrefs("<OutlineDocComment><SkipFirstLine value='false'/><EatTrailingBlank value='true'/></OutlineDocComment>");
            Open();

            // Saving without changes must write both outlining prefs with the values read, not
            // swap or reset them.
            Click("uSetButton");

            Assert.AreEqual("false", SavedPref("OutlineDocComment/SkipFirstLine"));
            Assert.AreEqual("true", SavedPref("OutlineDocComment/EatTrailingBlank"));
        }

        [Test]
        public void DoxygenCanBeChosenBackAfterJavaDoc()
        {
            WritePrefs("<DocComment><CommentStyle value='Doxygen'/></DocComment><Doxygen><CommandPrefix value='@'/></Doxygen>");
            Open();
            ComboBox style = Show<ComboBox>("uCommentStyleCombo");
            // Doxygen with the @ prefix is shown as JavaDoc in the combo.
            Assert.AreEqual("JavaDoc", style.Text);

            style.SelectedIndex = 1;
            StringAssert.Contains("\\brief", Get<TextBox>("uPreviewTextBox1").Text);
            Click("uSetButton");

            // Choosing index 1 stores the backslash prefix, which reloads as Doxygen.
            Assert.AreEqual("\\", SavedPref("Doxygen/CommandPrefix"));
            Reopen();
            Assert.AreEqual("Doxygen", Get<ComboBox>("uCommentStyleCombo").Text);
        }

        [Test]
        public void ChangingLiveCommentCreationAsksForTheRestart()
        {
            Open();
            Show<CheckBox>("uLiveCreateCheckBox").Checked = false;

            Click("uApplyButton");

            StringAssert.StartsWith("Please note: You have changed a preference setting", mMessages.Single());
            Assert.AreEqual("false", SavedPref("DocComment/LiveCommentCreation"));
        }

        [Test]
        public void TheOverrideChoiceIsStored()
        {
            Open();
            // Setting the text to inheritdoc is stored as GenerateInheritdoc true.
            Show<ComboBox>("uOverrideSeeInheritComboBox").Text = "inheritdoc";

            Click("uSetButton");

            Assert.AreEqual("true", SavedPref("DocComment/GenerateInheritdoc"));
        }
    }
}
