/*
 * Tests the Advanced tab buttons that open a list editor over a section of the rules. Each test
 * gives Answer a handler that reads the editor's grid and presses one of its buttons, then clicks
 * a dialog button and checks Replacements.xml in the prefs folder and the recorded messages. The
 * helpers turn grid rows and saved Replace elements into "word=with" strings so both compare
 * against the same arrays.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace FenlaLia.Tests
{
    /// <summary>
    /// The Advanced tab's rules buttons export their section of Rules.xml and open it for editing.
    /// </summary>
    public class RulesButtonTests : DialogFixture
    {
        private string ReplacementsFile
        {
            get { return Path.Combine(mPrefsFolder, "Replacements.xml"); }
        }

        /// <summary>
        /// Joins each row's cell values with "=", skipping the grid's blank new-entry row, so cells
        /// "xml" and "XML" become "xml=XML".
        /// </summary>
        private static string[] Rows(Form listEditor)
        {
            DataGridView grid = (DataGridView)listEditor.Controls.Find("uListGrid", true).Single();
            return grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => string.Join("=", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();
        }

        /// <summary>
        /// Appends a gui/GUI row before pressing the named button, so OK and Cancel can be told
        /// apart by whether that row reaches the saved file.
        /// </summary>
        private static void AddRowAndPress(Form listEditor, string button)
        {
            ((DataGridView)listEditor.Controls.Find("uListGrid", true).Single()).Rows.Add("gui", "GUI");
            ((Button)listEditor.Controls.Find(button, true).Single()).PerformClick();
        }

        /// <summary>
        /// Reads the Replace children of the saved file's root element back as word=with pairs in
        /// document order.
        /// </summary>
        private string[] SavedReplacements()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ReplacementsFile);
            return doc.DocumentElement.SelectNodes("Replace").Cast<XmlElement>()
                .Select(item => item.GetAttribute("word") + "=" + item.GetAttribute("with")).ToArray();
        }

        [Test]
        public void ReplacementsExportToThePrefsFolderAndTheListEditorSavesOnOk()
        {
            Open();
            string[] shown = null;
            Answer(form => { shown = Rows(form); AddRowAndPress(form, "uOkButton"); });

            Click("uAcronymButton");

            Assert.AreEqual(new[] { "xml=XML", "ui=UI" }, shown);
            Assert.AreEqual(new[] { "xml=XML", "ui=UI", "gui=GUI" }, SavedReplacements());
            // The second line of the exported file, once trimmed, must begin with the rules
            // version comment.
            StringAssert.StartsWith("<!-- Rules version", File.ReadAllLines(ReplacementsFile)[1].Trim());
            Assert.AreEqual(System.Drawing.Color.DarkGreen, Get<Button>("uAcronymButton").ForeColor);
        }

        [Test]
        public void AnExistingCustomFileOpensDirectlyAndCancelKeepsIt()
        {
            File.WriteAllText(ReplacementsFile, "<Replacements><Replace word='id' with='ID' /></Replacements>");
            Open();
            Assert.AreEqual(System.Drawing.Color.DarkGreen, Get<Button>("uAcronymButton").ForeColor);
            string[] shown = null;
            Answer(form => { shown = Rows(form); AddRowAndPress(form, "uCancelButton"); });

            Click("uAcronymButton");

            Assert.AreEqual(new[] { "id=ID" }, shown);
            Assert.AreEqual(new[] { "id=ID" }, SavedReplacements());
            Assert.AreEqual(new[] { "Edit List" }, mMessages);
        }

        [Test]
        public void ASectionMissingFromTheRulesIsReported()
        {
            Open();
            // Points the button at a section path the rules lack, so the click reports an error
            // and no Suffixes.xml is exported.
            Get<Button>("button3").Tag = "Descriptions\\Suffixes";

            Click("button3");

            StringAssert.StartsWith("The chosen section is not present in rules XML", mMessages.Single());
            Assert.IsFalse(File.Exists(Path.Combine(mPrefsFolder, "Suffixes.xml")));
        }
    }
}
