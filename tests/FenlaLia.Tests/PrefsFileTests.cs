/*
 * Tests the prefs files around the dialog, each starting from an empty prefs folder the fixture
 * points the registry at. Covered are the custom files found on the Rules search path and merged
 * over Prefs.xml at start, and the Store-on-path button. That button expands the path's variables
 * from the command line's solution and project, writes PrefSets.xml there, and keeps it in step on
 * Apply. Also covered are Reset to defaults, with its confirm and read-only prompts, and the
 * static registry and pref helpers. Prompts are answered through the fixture's queue.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace FenlaLia.Tests
{
    /// <summary>
    /// Custom preference files, Store on path, Reset to defaults and the public helpers.
    /// </summary>
    public class PrefsFileTests : DialogFixture
    {
        [Test]
        public void CustomFilesOnTheRulesPathAreMergedAtStart()
        {
            string rules = Directory.CreateDirectory(Path.Combine(mPrefsFolder, "rules")).FullName;
            WritePrefs("<Misc><RulesPath value='" + rules + "'/></Misc><DocComment><DateFormat value='d'/></DocComment>"
                + "<Doxygen><SuppressBriefTags value='false'/></Doxygen><Format><AccessLevelsToComment value='all'/></Format>"
                + "<PrefSet name='c#' filetypes='cs'><DocComment><SingleLineMinColumn value='40'/></DocComment></PrefSet>"
                + "<PrefSet name='C++' filetypes='cpp'><DocComment><SingleLineMinColumn value='30'/></DocComment></PrefSet>");
            // Each custom file on the rules path overrides the same category in Prefs.xml, so the
            // dialog shows yyyy, the ticked brief suppression and public rather than the Prefs.xml
            // values.
            File.WriteAllText(Path.Combine(rules, "DocComment.xml"), "<DocComment><DateFormat value='yyyy'/></DocComment>");
            File.WriteAllText(Path.Combine(rules, "Doxygen.xml"), "<Doxygen><SuppressBriefTags value='true'/></Doxygen>");
            File.WriteAllText(Path.Combine(rules, "Format.xml"), "<Format><AccessLevelsToComment value='public'/></Format>");
            // The path's PrefSets.xml adds the Java set and replaces the lower-case c# set with
            // its C# one. The C++ set, absent from the file, stays as in Prefs.xml.
            File.WriteAllText(Path.Combine(rules, "PrefSets.xml"), "<Prefs><PrefSet name='Java' filetypes='java'><DocComment><SingleLineMinColumn value='60'/></DocComment></PrefSet>"
                + "<PrefSet name='C#' filetypes='cs'><DocComment><SingleLineMinColumn value='50'/></DocComment></PrefSet></Prefs>");

            Open();

            Assert.AreEqual("yyyy", Get<TextBox>("uDateFormatTextBox").Text);
            Assert.IsTrue(Get<CheckBox>("uSuppressBriefTagCheckBox").Checked);
            Assert.AreEqual("public", Get<ComboBox>("uAccessLevelCombo").Text);
            // The green button marks that preferences are being read from the rules path.
            Assert.AreEqual(Color.DarkGreen, Get<Button>("uStorePrefsOnPathButton").ForeColor);
            Click("uSetButton");
            Assert.AreEqual("60", SavedPref("PrefSet[@name='Java']/DocComment/SingleLineMinColumn"));
            Assert.AreEqual("50", SavedPref("PrefSet[@name='C#']/DocComment/SingleLineMinColumn"));
            Assert.IsNull(SavedPref("PrefSet[@name='c#']", "name"));
            Assert.AreEqual("30", SavedPref("PrefSet[@name='C++']/DocComment/SingleLineMinColumn"));
        }

        [Test]
        public void StoreOnPathWritesPrefSetsIntoTheExpandedFolderAndKeepsItInStep()
        {
            Environment.SetEnvironmentVariable("FENLALIA_RULES", "rules");
            // With the project Src/Lib/Lib.csproj, %solutionPath% is the Src folder, %projectName%
            // is Lib and the variable is rules. The path therefore expands to Src/Lib-rules, where
            // PrefSets.xml is expected.
            string solution = Path.Combine(mPrefsFolder, "Src", "App.sln");
            string prefSets = Path.Combine(mPrefsFolder, "Src", "Lib-rules", "PrefSets.xml");

            // Start runs Main with the solution and project as arguments, so the Program paths
            // used for expansion are set as on a real start.
            Start(delegate
            {
                Show<TextBox>("uRulesSearchPathsTextBox").Text = "%solutionPath%/%projectName%-%FENLALIA_RULES%";
                Answer(Press("Yes"));
                Click("uStorePrefsOnPathButton");
                // The first message asks to confirm the transfer, and the second reports the
                // expanded file path.
                StringAssert.StartsWith("This will transfer your comment-style preferences", mMessages[0]);
                Assert.AreEqual("Your preferences will now be stored automatically to " + prefSets, mMessages[1]);
                Assert.AreEqual(Color.DarkGreen, Get<Button>("uStorePrefsOnPathButton").ForeColor);

                Get<TextBox>("uDateFormatTextBox").Text = "yyyy";
                Click("uApplyButton");
                // Once storing on the path, Apply writes the change into the path's file as well.
                Assert.AreEqual("yyyy", XmlValue(prefSets, "/Prefs/DocComment/DateFormat/@value"));

                File.WriteAllText(prefSets, File.ReadAllText(prefSets).Replace("\"yyyy\"", "\"MMM\""));
                Answer(Press("Yes"));
                // When the file already exists, answering Yes loads its values into the dialog, so
                // the edit made outside the dialog shows up.
                Click("uStorePrefsOnPathButton");
                StringAssert.StartsWith("A preference file already exists on your rules path.", mMessages[2]);
                Assert.AreEqual("MMM", Get<TextBox>("uDateFormatTextBox").Text);
            }, solution, Path.Combine(mPrefsFolder, "Src", "Lib", "Lib.csproj"));
        }

        [Test]
        public void StoreOnPathNeedsAPathWhoseVariablesExpand()
        {
            Open();
            // An empty path gives a prompt and nothing is written, not even Prefs.xml.
            Click("uStorePrefsOnPathButton");
            StringAssert.StartsWith("Please specify a custom folder", mMessages[0]);
            Assert.IsFalse(File.Exists(PrefsFile));

            // No solution was given on the command line, so %solutionPath% cannot expand. The
            // message comes third, after the one asking to confirm the transfer.
            Get<TextBox>("uRulesSearchPathsTextBox").Text = Path.Combine(mPrefsFolder, "%solutionPath%");
            Answer(Press("Yes"));
            Click("uStorePrefsOnPathButton");
            StringAssert.Contains("contains a %variable% that cannot be expanded", mMessages[2]);
            // Afterwards only Prefs.xml is in the folder, and no folder was made for the
            // unexpanded path.
            Assert.AreEqual(new[] { "Prefs.xml" }, Array.ConvertAll(Directory.GetFileSystemEntries(mPrefsFolder), Path.GetFileName));
        }

        [Test]
        public void ResetToDefaultsAsksThenDeletesTheUserFiles()
        {
            WritePrefs("<DocComment><DateFormat value='yyyy'/></DocComment>");
            string docComment = Path.Combine(mPrefsFolder, "DocComment.xml");
            string format = Path.Combine(mPrefsFolder, "Format.xml");
            File.WriteAllText(docComment, "<DocComment><DateFormat value='yyyy'/></DocComment>");
            File.WriteAllText(format, "<Format/>");
            File.SetAttributes(format, FileAttributes.ReadOnly);
            Open();
            // Answering No leaves every file and the shown value as they were.
            Answer(Press("No"));
            Click("uDefaultsButton");
            Assert.IsTrue(File.Exists(PrefsFile) && File.Exists(docComment) && File.Exists(format));
            Assert.AreEqual("yyyy", Get<TextBox>("uDateFormatTextBox").Text);

            // The first Yes confirms the reset and the second answers the read-only warning. After
            // that, all three files are deleted and the date format falls back to d.
            Answer(Press("Yes"), Press("Yes"));
            Click("uDefaultsButton");

            StringAssert.Contains("'Format.xml' is read only", mMessages[2]);
            Assert.IsFalse(File.Exists(PrefsFile) || File.Exists(docComment) || File.Exists(format));
            Assert.AreEqual("d", Get<TextBox>("uDateFormatTextBox").Text);
        }

        [Test]
        public void RegistryHelpersReadBackWhatIsStored()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Elrevan\ElrevanUtils"))
            {
                key.SetValue("TestName", "Ann");
                // A stored "-blank" reads as an empty string when the blank marker is "-", while a
                // stored empty string reads as the default.
                key.SetValue("TestBlank", "-blank");
                key.SetValue("TestEmpty", "");
                key.SetValue("TestText", "12");
            }
            Assert.AreEqual("Ann", PrefsForm.ReadRegString("TestName", "x", "-"));
            Assert.AreEqual("", PrefsForm.ReadRegString("TestBlank", "x", "-"));
            Assert.AreEqual("x", PrefsForm.ReadRegString("TestEmpty", "x", "-"));
            Assert.AreEqual("x", PrefsForm.ReadRegString("TestMissing", "x", "-"));

            PrefsForm.WriteRegInt("TestInt", 42);
            Assert.AreEqual(42, PrefsForm.ReadRegInt("TestInt", 7));
            // Text that is not a number reads as the default, the same as a missing value.
            Assert.AreEqual(7, PrefsForm.ReadRegInt("TestText", 7));
            Assert.AreEqual(7, PrefsForm.ReadRegInt("TestMissing", 7));
        }

        [Test]
        public void PrefHelpersReadAndWriteThePrefsDocument()
        {
            PrefsForm form = Open();
            PrefsForm.SetPref("Test", "Name", "Ann");
            // A pref stored as Default reads back as the caller's default, and so does one set to
            // a null colour.
            PrefsForm.SetPref("Test", "Stored", "Default");
            PrefsForm.SetPref("Test", "Int", "12");
            PrefsForm.SetPref("Test", "Bad", "twelve");
            PrefsForm.SetPref("Test", "Colour", Color.FromArgb(255, 10, 20, 30));
            PrefsForm.SetPref("Test", "NoColour", (Color?)null);

            Assert.AreEqual("Ann", PrefsForm.GetPrefString("Test", "Name", "x"));
            Assert.AreEqual("x", PrefsForm.GetPrefString("Test", "Stored", "x"));
            Assert.AreEqual("x", PrefsForm.GetPrefString("Test", "NoColour", "x"));
            // A colour is stored as #AARRGGBB with alpha 80 hex, even though the colour set here
            // has alpha 255.
            Assert.AreEqual("#800A141E", PrefsForm.GetPrefString("Test", "Colour", "x"));
            Assert.AreEqual(12, form.GetPrefInt("Test", "Int", 3));
            Assert.AreEqual(3, form.GetPrefInt("Test", "Bad", 3));
            Assert.IsTrue(PrefsForm.GetPrefBool("Test", "Missing", true));
            Assert.IsFalse(PrefsForm.GetPrefBool("Test", "Missing", false));

            // Yes and 1 read as true, False and 0 read as false, and any other word gives the
            // default.
            Assert.IsTrue(PrefsForm.StringToBool("Yes", false));
            Assert.IsTrue(PrefsForm.StringToBool("1", false));
            Assert.IsFalse(PrefsForm.StringToBool("False", true));
            Assert.IsFalse(PrefsForm.StringToBool("0", true));
            Assert.IsTrue(PrefsForm.StringToBool("maybe", true));
        }
    }
}
