using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using NUnit.Framework;

namespace FenlaLia.Tests
{
    /// <summary>
    /// Opens the Options dialog on a fresh prefs folder, and answers the dialogs it shows.
    /// </summary>
    [Apartment(ApartmentState.STA)]
    public abstract class DialogFixture
    {
        protected string mPrefsFolder;
        protected PrefsForm mForm;
        protected readonly List<string> mMessages = new List<string>();
        private readonly Queue<Action<Form>> mAnswers = new Queue<Action<Form>>();
        private readonly List<Form> mAnswered = new List<Form>();
        private System.Windows.Forms.Timer mAnswerTimer;

        [SetUp]
        public void SetUpPrefsFolder()
        {
            mPrefsFolder = Path.Combine(Path.GetTempPath(), "FenlaLiaTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mPrefsFolder);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Elrevan\ElrevanUtils"))
            {
                key.SetValue("PrefsFolder", mPrefsFolder);
                key.SetValue("PrefsApplication", Path.Combine(TestContext.CurrentContext.TestDirectory, "FenlaLia.exe"));
            }
            ForgetPrefsDocument();
            Program.mSolutionPath = Program.mProjectPath = null;
        }

        [TearDown]
        public void CloseDialog()
        {
            if (mAnswerTimer != null)
                mAnswerTimer.Dispose();
            mAnswerTimer = null;
            mAnswers.Clear();
            mAnswered.Clear();
            mMessages.Clear();
            if (mForm != null)
                mForm.Dispose();
            mForm = null;
            Directory.Delete(mPrefsFolder, true);
        }

        protected string PrefsFile
        {
            get { return Path.Combine(mPrefsFolder, "Prefs.xml"); }
        }

        protected void WritePrefs(string xml)
        {
            File.WriteAllText(PrefsFile, "<?xml version=\"1.0\"?><Prefs>" + xml + "</Prefs>");
        }

        /// <summary>
        /// The value of a pref (or another attribute of an element) in the saved Prefs.xml, or null.
        /// </summary>
        protected string SavedPref(string path, string attribute = "value")
        {
            return XmlValue(PrefsFile, "/Prefs/" + path + "/@" + attribute);
        }

        /// <summary>
        /// The value of the node at xpath in an XML file, or null.
        /// </summary>
        protected static string XmlValue(string file, string xpath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNode node = doc.SelectSingleNode(xpath);
            return node == null ? null : node.Value;
        }

        protected PrefsForm Open()
        {
            Answer();
            mForm = new PrefsForm();
            mForm.Show();
            return mForm;
        }

        /// <summary>
        /// Starts the program with these arguments, uses its dialog, then closes it.
        /// </summary>
        protected void Start(Action useDialog, params string[] args)
        {
            Answer();
            Exception failure = null;
            System.Windows.Forms.Timer started = new System.Windows.Forms.Timer { Interval = 50 };
            started.Tick += delegate
            {
                mForm = Application.OpenForms.OfType<PrefsForm>().FirstOrDefault();
                if (mForm == null)
                    return;
                started.Dispose();
                try
                {
                    useDialog();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                mForm.Close();
            };
            started.Start();
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            if (failure != null)
                throw failure;
        }

        /// <summary>
        /// Closes the dialog and opens it again, as a new start of the program would.
        /// </summary>
        protected void Reopen()
        {
            mForm.Dispose();
            ForgetPrefsDocument();
            Open();
        }

        private static void ForgetPrefsDocument()
        {
            // A new start of the program holds no preferences document yet
            typeof(PrefsForm).GetField("mPrefsXml", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        protected T Get<T>(string name) where T : Control
        {
            return (T)mForm.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Shows the control's tab, as a user would before using it.
        /// </summary>
        protected T Show<T>(string name) where T : Control
        {
            T control = Get<T>(name);
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
                if (parent is TabPage)
                    Get<TabControl>("uTabControl").SelectedTab = (TabPage)parent;
            return control;
        }

        protected void Click(string buttonName)
        {
            Show<Button>(buttonName).PerformClick();
        }

        /// <summary>
        /// Clicks a PictureBox (a swatch or a drop menu), as the mouse would.
        /// </summary>
        protected void ClickPicture(string pictureName)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Show<PictureBox>(pictureName), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers the next dialogs that open, in turn; any further one is closed. Each dialog's text is kept in mMessages.
        /// </summary>
        protected void Answer(params Action<Form>[] answers)
        {
            foreach (Action<Form> answer in answers)
                mAnswers.Enqueue(answer);
            if (mAnswerTimer != null)
                return;
            mAnswerTimer = new System.Windows.Forms.Timer { Interval = 50 };
            mAnswerTimer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form is PrefsForm || !form.Visible || mAnswered.Contains(form))
                        continue;
                    mAnswered.Add(form);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    mMessages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    try
                    {
                        if (mAnswers.Count > 0)
                            mAnswers.Dequeue()(form);
                        else
                            form.Close();
                    }
                    catch (Exception ex)
                    {
                        mMessages.Add("Answer failed: " + ex.Message);
                        form.Close();
                    }
                }
            };
            mAnswerTimer.Start();
        }

        protected static Action<Form> Press(string buttonText)
        {
            return form => form.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == buttonText).PerformClick();
        }
    }
}
