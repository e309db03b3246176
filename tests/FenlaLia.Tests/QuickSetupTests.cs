/*
 * Checks that the first quick setup button is disabled before a wizard executable is in the prefs
 * folder and the second is enabled after it is copied there and the dialog reopened; clicking the
 * first then saves the user name and date format and shows the saved values in the controls.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace FenlaLia.Tests
{
    /// <summary>
    /// The Quick Setup buttons apply the settings, run the wizard and reload the dialog from Prefs.xml.
    /// </summary>
    public class QuickSetupTests : DialogFixture
    {
        [Test]
        public void QuickSetupAppliesRunsTheWizardAndReloads()
        {
            Open();
            Assert.IsFalse(Get<Button>("uQuickSetupButton1").Enabled);
            File.Copy(Path.Combine(TestContext.CurrentContext.TestDirectory, "ElrevanUtilsWizard.exe"), Path.Combine(mPrefsFolder, "ElrevanUtilsWizard.exe"));

            Reopen();
            Assert.IsTrue(Get<Button>("uQuickSetupButton2").Enabled);
            Get<ComboBox>("uUserNameComboBox").Text = "Ann";
            // A blank date format is entered; the asserts expect "d" to be saved and shown in its
            // place.
            Get<TextBox>("uDateFormatTextBox").Text = " ";

            Click("uQuickSetupButton1");

            Assert.AreEqual("Ann", SavedPref("Misc/UserName"));
            Assert.AreEqual("d", SavedPref("DocComment/DateFormat"));
            Assert.AreEqual("d", Get<TextBox>("uDateFormatTextBox").Text);
            Assert.AreEqual("Ann", Get<ComboBox>("uUserNameComboBox").Text);
        }
    }
}
