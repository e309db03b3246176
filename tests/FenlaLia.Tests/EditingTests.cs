/*
 * Drives the Options dialog the way a user would and checks both what it shows and what it saves
 * to Prefs.xml. The areas covered are the comment style and its preview, the per-language settings
 * sets, the custom doc box colours and the restart notices. Each test opens the dialog through the
 * fixture and changes controls found by name. Dialogs that open modally, such as colour pickers
 * and notices, must be queued with Answer before the click that opens them, because the click
 * blocks until the fixture's timer answers them. Set and Apply write the file that SavedPref then
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace FenlaLia.Tests
{
    /// <summary>
    /// The comment style and its preview, language settings sets, doc box colours and restart notices, used from the dialog.
    /// </summary>
    public class EditingTests : DialogFixture
    {
        /// <summary>
        /// The second preview box is the one the comment-style tests read.
        /// </summary>
        private string Preview
        {
            get { return Get<TextBox>("uPreviewTextBox2").Text; }
        }

        /// <summary>
        /// The form shown is the common dialog's host window. Its private owner field leads back to
        /// the ColorDialog, whose Color is set before OK is pressed so that the pick takes effect.
        /// </summary>
        private static Action<Form> PickColour(Color colour)
        {
            return form =>
            {
                ((ColorDialog)form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Color = colour;
                Press("OK")(form);
            };
        }

        /// <summary>
        /// Opens a heading's drop menu and clicks the item at the end of the path of item texts.
        /// </summary>
        private void ChooseFromMenu(string dropMenuName, params string[] itemPath)
        {
            ClickPicture(dropMenuName);
            // The drop menu opens as a ContextMenuStrip that is held nowhere public. The test
            // therefore reads ToolStripManager's private list of weakly held strips and takes the
            // one visible ContextMenuStrip. Single throws if none or several are open.
            List<WeakReference> toolStrips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            ContextMenuStrip menu = toolStrips.Select(strip => strip.Target).OfType<ContextMenuStrip>().Single(strip => strip.Visible);
            ToolStripItemCollection items = menu.Items;
            ToolStripMenuItem item = null;
            foreach (string text in itemPath)
            {
                // Each step must match exactly one item by text, and then descends into that
                // item's submenu. The last match is the one clicked.
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
                items = item.DropDownItems;
            }
            // The menu is closed before the click, so an item that opens a dialog or rebuilds the
            // menus is not left under an open strip.
            menu.Close();
            item.PerformClick();
        }

        [Test]
        public void CommentStyleRebuildsTheFormatOptionsAndThePreview()
        {
            Open();
            StringAssert.Contains("/// <summary>", Preview);
            StringAssert.Contains("</summary>", Preview);
            // The default style offers four choices for what follows an entry's tag.
            Assert.AreEqual(4, Get<ComboBox>("uEntryFollowTagComboBox").Items.Count);
            ComboBox style = Show<ComboBox>("uCommentStyleCombo");

            // Index 1 switches the preview to backslash commands. It also narrows the tag choices
            // to three and leaves one body choice.
            style.SelectedIndex = 1;
            StringAssert.Contains("/// \\brief", Preview);
            Assert.AreEqual(new[] { "A space", "An indent", "A new line" }, Get<ComboBox>("uEntryFollowTagComboBox").Items.Cast<string>().ToArray());
            Assert.AreEqual(1, Get<ComboBox>("uEntryFollowBodyComboBox").Items.Count);

            style.SelectedIndex = 2;
            Assert.AreEqual("/**", Get<ComboBox>("uSeparatorComboBox").Text);
            Assert.AreEqual(" */", Get<ComboBox>("uSeparatorBComboBox").Text);
            StringAssert.Contains(" * @param firstParam", Preview);
            CheckBox suppressBrief = Get<CheckBox>("uSuppressBriefTagCheckBox");
            Assert.IsTrue(suppressBrief.Checked);
            Assert.IsFalse(Get<CheckBox>("uIncludePrototypeCheckbox").Enabled);
            suppressBrief.Checked = false;
            StringAssert.Contains(" * @brief", Preview);
            Assert.IsTrue(Get<CheckBox>("uIncludePrototypeCheckbox").Enabled);

            // Index 2 ends the group tag line with a new line, so the parameter name is followed
            // directly by a line break. It is saved as Newline.
            Show<ComboBox>("uGroupFollowTagComboBox").SelectedIndex = 2;
            StringAssert.Contains(" * @param secondParameter" + Environment.NewLine, Preview);
            int lines = Get<TextBox>("uPreviewTextBox2").Lines.Length;
            Get<CheckBox>("uBlanksBetweenEntriesCheckBox").Checked = false;
            // Turning off blank lines between entries removes two preview lines, one for each gap
            // between entries in the sample.
            Assert.AreEqual(lines - 2, Get<TextBox>("uPreviewTextBox2").Lines.Length);
            Click("uSetButton");

            // The style picked at index 2 is stored as Doxygen with the @ prefix, not as a
            // separate style name.
            Assert.AreEqual("Doxygen", SavedPref("DocComment/CommentStyle"));
            Assert.AreEqual("@", SavedPref("Doxygen/CommandPrefix"));
            Assert.AreEqual("/**", SavedPref("DocComment/Separator"));
            Assert.AreEqual("Newline", SavedPref("Format/GroupTag"));
            Assert.AreEqual("false", SavedPref("DocComment/BlanksBetweenEntries"));
        }

        [Test]
        public void ALanguageSetOverridesTheGlobalStyleUntilCleared()
        {
            Open();
            // Overriding for C# retitles the heading with the language and disables quick setup.
            // The field edited next belongs to the C# set.
            ChooseFromMenu("uDocStyleDropMenu1", "C#", "Override these settings for C#");
            Assert.AreEqual("Comment-block style (C#)", Get<Label>("uCommentBlockStyleHeading").Text);
            Assert.IsFalse(Get<Button>("uQuickSetupButton2").Enabled);
            Get<TextBox>("uSLCMinColumnField").Text = "40";
            // Going back to the global settings shows the global value, which proves the 40 went
            // into the C# set only.
            ChooseFromMenu("uDocStyleDropMenu2", "Edit Global Settings");
            Assert.AreEqual("0", Get<TextBox>("uSLCMinColumnField").Text);
            Click("uSetButton");

            Assert.AreEqual("cs", SavedPref("PrefSet[@name='C#']", "filetypes"));
            Assert.AreEqual("40", SavedPref("PrefSet[@name='C#']/DocComment/SingleLineMinColumn"));
            Assert.AreEqual("0", SavedPref("DocComment/SingleLineMinColumn"));

            Reopen();
            ChooseFromMenu("uDocStyleDropMenu3", "C#", "Edit settings");
            Assert.AreEqual("40", Get<TextBox>("uSLCMinColumnField").Text);
            // Clearing the set brings back the global value, and on save the C# PrefSet element is
            // gone entirely.
            ChooseFromMenu("uDocStyleDropMenu3", "C#", "Clear settings (use global settings for C#)");
            Assert.AreEqual("0", Get<TextBox>("uSLCMinColumnField").Text);
            Click("uSetButton");

            Assert.IsNull(SavedPref("PrefSet[@name='C#']", "name"));
        }

        [Test]
        public void CustomDocBoxColoursAreStoredAndShownAgain()
        {
            Open();
            Show<CheckBox>("uDocBoxEnableOption").Checked = true;
            // Two answers are queued, one for each swatch's colour dialog, in the order the
            // swatches are clicked.
            Answer(PickColour(Color.FromArgb(10, 20, 30)), PickColour(Color.FromArgb(200, 100, 50)));
            // Picking a swatch colour also selects the custom-colour option.
            ClickPicture("uCustomFillColour");
            ClickPicture("uCustomBorderColour");
            Assert.IsTrue(Get<RadioButton>("uCustomColourOption").Checked);
            Click("uSetButton");

            // The colour is saved as #AARRGGBB with alpha 80 hex, whatever alpha was picked. For
            // fill, 10, 20, 30 become 0A, 14, 1E. On reopening it reads back with alpha 128.
            Assert.AreEqual("#800A141E", SavedPref("DocBox/FillColour"));
            Assert.AreEqual("#80C86432", SavedPref("DocBox/BorderColour"));

            Reopen();
            Assert.IsTrue(Get<RadioButton>("uCustomColourOption").Checked);
            Assert.AreEqual(Color.FromArgb(128, 10, 20, 30), Get<PictureBox>("uCustomFillColour").BackColor);
            Assert.AreEqual(Color.FromArgb(128, 200, 100, 50), Get<PictureBox>("uCustomBorderColour").BackColor);
            Show<RadioButton>("uDefaultColourOption").Checked = true;
            Click("uSetButton");

            // Choosing the default colours saves both colours as empty values rather than removing
            // them.
            Assert.AreEqual("", SavedPref("DocBox/FillColour"));
            Assert.AreEqual("", SavedPref("DocBox/BorderColour"));
        }

        [Test]
        public void MenuAndLiveAidChangesShowTheirRestartNotices()
        {
            Open();
            // Unticking the first main-menu command stores false under the MM category and brings
            // up the menu-layout restart notice.
            Show<CheckedListBox>("uMainMenuList").SetItemChecked(0, false);
            Click("uApplyButton");
            Assert.AreEqual("false", SavedPref("MM/AddDocComment"));
            Assert.AreEqual(1, mMessages.Count);
            StringAssert.Contains("You have changed Menu Layout settings", mMessages[0]);

            // A date format change is not one that needs a restart, so no further message appears.
            Get<TextBox>("uDateFormatTextBox").Text = "D";
            Click("uApplyButton");
            Assert.AreEqual(1, mMessages.Count);

            // Turning on the doc box shows the general restart notice as the second message.
            Show<CheckBox>("uDocBoxEnableOption").Checked = true;
            Click("uApplyButton");
            Assert.AreEqual(2, mMessages.Count);
            StringAssert.StartsWith("Please note: You have changed a preference setting", mMessages[1]);
        }
    }
}
