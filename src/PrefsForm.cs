/*
 * Works out where the preferences and rules XML files live, and reads and writes integer and
 * string settings under a per-user registry key. It also holds the state and controls of the
 * preferences dialog. The folder comes from the registry value PrefsFolder when it is set.
 * Otherwise it is derived from the application's location (the PrefsApplication value or the
 * startup path), with a fallback for running inside a development add-in folder. The registry
 * helpers return caller-supplied defaults instead of throwing when a key or value is absent or of
 * the wrong type. The constructor builds the controls, fills and previews them, and only then
 * subscribes the option-change handlers.
 */
#pragma warning disable 108
#pragma warning disable 1591

namespace FenlaLia
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using System.IO;
  using System.Reflection;
  using System.Xml;
  using System.Runtime.InteropServices;
  using Microsoft.Win32;

  public partial class PrefsForm : Form
  {
    /// <summary>
    /// Win32 call giving a key's asynchronous state; the high bit of the returned short is set
    /// while the key is physically held down.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern short GetAsyncKeyState(Keys vKey);


    /// <summary>
    /// Resolves the folder in three stages: a non-empty PrefsFolder registry value wins outright.
    /// Otherwise the application folder is taken, and if that is empty the add-in folder under the
    /// user's Documents is tried. The result is the parent directory of whichever application path
    /// was chosen.
    /// </summary>
    private static string GetPrefsFolder()
    {
      // Called before any registry lookup here, so the reads below see whatever it has stored.
      EnsurePrefsPathsStoredInRegistry();

      // Determine if the dialog registry key entry exists: the file is stored there
      string path = ReadRegString("PrefsFolder", string.Empty, string.Empty);
      // An empty or missing PrefsFolder value falls through to the environment-based lookup;
      // ReadRegString maps both cases to the empty default.
      if (!string.IsNullOrEmpty(path))
      {
        // Ensure that the path exists - in case of permissions issues...
        if (!Directory.Exists(path))
        {
          // Any failure to create the folder is swallowed, so the registry path is returned even
          // if it still does not exist and callers may fail later when opening files there.
          try
          {
            Directory.CreateDirectory(path);
          }
          catch
          {
          }
        }

        // The registry path is returned as is, without the parent-directory step applied to the
        // environment-derived path below.
        return path;
      }

      // Not available in registry - use the environment
      string appPath = GetPrefsAppFolder();

      // Only reached when GetPrefsAppFolder gave nothing, which needs an empty PrefsApplication
      // value and an empty startup path.
      if (string.IsNullOrEmpty(appPath))
      {
        // Default - in case this application is being examined within VS
        appPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        // Path.Combine appends the relative add-in subfolder to the Documents folder; the
        // backslashes make it three nested levels.
        appPath = Path.Combine(appPath, @"Visual Studio 2013\Addins\ElrevanUtils");
        // If the add-in folder is absent, appPath keeps this combined value and the final return
        // yields its parent, the Addins folder.
        if (Directory.Exists(appPath))
        {
          // We are running within the studio environment - must be running from within
          // the Addin folder, so store the preferences there...
          return appPath;
        }
      }

      // Path where the preferences & rules files will be found/stored
      return Path.GetDirectoryName(appPath);
    }


    /// <summary>
    /// PrefsApplication is expected to hold a file path, so only its directory is returned; e.g.
    /// C:\Tools\Utils\app.exe gives C:\Tools\Utils, and GetPrefsFolder then steps up once more to
    /// C:\Tools.
    /// </summary>
    private static string GetPrefsAppFolder()
    {
      // Determine if the dialog registry key entry exists: the file is stored there
      string pathName = ReadRegString("PrefsApplication", string.Empty, string.Empty);
      // A missing key or value reaches here as the empty default, so the startup path is used.
      if (!string.IsNullOrEmpty(pathName))
      {
        // Path.GetDirectoryName strips the last segment only; a stored folder path without a file
        // name would lose its final folder.
        return Path.GetDirectoryName(pathName);
      }

      // Use the environment
      return Application.StartupPath;
    }

    // Determine or create a folder for storing the preferences
    internal static string GetRulesFilename()
    {
      // Appends the fixed name Rules.xml; each call resolves the folder again, including the
      // registry reads and the possible folder creation.
      return Path.Combine(GetPrefsFolder(), "Rules.xml");
    }

    // Determine or create a folder for storing the preferences
    internal static string GetPrefsFilename()
    {
      // Same resolution as the rules file with the fixed name Prefs.xml, so both files always
      // share one folder.
      return Path.Combine(GetPrefsFolder(), "Prefs.xml");
    }

    /// <summary>
    /// Returns defaultVal when the key or value is missing or empty. It returns "" when the stored
    /// text starts with a non-empty blankPrefix, which lets a stored marker mean a deliberate blank
    /// distinct from "not set". For example, with blankPrefix "-", a stored "-" gives "".
    /// </summary>
    public static string ReadRegString(string name, string defaultVal, string blankPrefix)
    {
      // Starts as null so that any failure inside the try leaves it empty and selects defaultVal.
      string val = null;
      try
      {
        RegistryKey userRoot = Registry.CurrentUser;
        // OpenSubKey opens read-only and returns null when the key is absent; the resulting
        // exception on the next line is caught below.
        using (RegistryKey dlgKey = userRoot.OpenSubKey(@"Software\Elrevan\ElrevanUtils"))
        {
          // A missing value also makes GetValue return null and throw here. Non-string values are
          // turned to text, so a DWORD 5 reads as "5".
          val = dlgKey.GetValue(name).ToString();
        }
      }
      catch
      {
      }
      // Checked before the prefix test, so an empty stored string returns defaultVal, never "".
      if (string.IsNullOrEmpty(val))
      {
        return defaultVal;
      }
      else if (!string.IsNullOrEmpty(blankPrefix) && val.StartsWith(blankPrefix))
      {
        // StartsWith here is culture-sensitive, as the overload without a comparison type is.
        return "";
      }
      return val;
    }


    /// <summary>
    /// Reads a DWORD setting, falling back to defaultVal when the key or value is absent or the
    /// value is not stored as a 32-bit integer.
    /// </summary>
    public static int ReadRegInt(string name, int defaultVal)
    {
      // Pre-set so the result is defaultVal even if the cast below is never reached.
      int val = defaultVal;
      try
      {
        RegistryKey userRoot = Registry.CurrentUser;
        // Same key as the string reader and the writer, so values written by WriteRegInt are read
        // back here.
        using (RegistryKey dlgKey = userRoot.OpenSubKey(@"Software\Elrevan\ElrevanUtils"))
        {
          // The unboxing cast needs a DWORD value; a string value such as "5" throws, which
          // returns defaultVal instead of parsing it.
          val = (int)dlgKey.GetValue(name);
        }
      }
      catch
      {
        return defaultVal;
      }
      return val;
    }


    /// <summary>
    /// Stores val as a DWORD under the same per-user key; every failure is silently ignored, so
    /// callers get no sign that a write did not happen.
    /// </summary>
    public static void WriteRegInt(string name, int val)
    {
      try
      {
        RegistryKey userRoot = Registry.CurrentUser;
        // CreateSubKey opens the key for writing, creating it and any missing parents first.
        RegistryKey dlgKey = userRoot.CreateSubKey(@"Software\Elrevan\ElrevanUtils");
        if (dlgKey != null)
        {
          dlgKey.SetValue(name, val, RegistryValueKind.DWord);
          // Closing releases the handle; the key is not wrapped in using, unlike the readers.
          dlgKey.Close();
        }
      }
      catch
      {
      }
    }


    /// <summary>
    /// Scans the assembly's custom attribute data for the title attribute and trims it to the text
    /// between the first quote and " Add". It returns the fixed fallback name when the assembly is
    /// null, has no title attribute, or the title lacks " Add".
    /// </summary>
    private string GetAssemblyTitle(Assembly asm)
    {
      if (asm != null)
      {
        // Use the assembly 'title' to determine which bits to display
        foreach (CustomAttributeData attr in CustomAttributeData.GetCustomAttributes(asm))
        {
          // Compares against the attribute's formatted text rather than its type, so any attribute
          // whose text contains AssemblyTitle would match.
          string str = attr.ToString();
          if (str.Contains(@"AssemblyTitle"))
          {
            // CustomAttributeData text looks like
            // [System.Reflection.AssemblyTitleAttribute("Elrevan Utils Add-in")]. Cutting after
            // the first quote and then before " Add" leaves "Elrevan Utils".
            int index = str.IndexOf('"');
            // Without a quote the whole attribute text is kept, and only the " Add" cut below can
            // apply.
            if (index >= 0)
            {
              str = str.Substring(index + 1);
            }
            index = str.IndexOf(" Add");
            // A title attribute without " Add" does not end the loop; later attributes are still
            // checked, then the fallback is returned.
            if (index >= 0)
            {
              return str.Substring(0, index);
            }
          }
        }
      }
      return "Elrevan Utils";
    }

    /// <summary>
    /// Preference defaults held by the form itself, set before any saved settings are read.
    /// </summary>
    private bool mConvertDoubleSlashComments = true;
    /// <summary>
    /// The C# literal is a single backslash character.
    /// </summary>
    private string mDoxyPrefix = "\\";
    private bool mEntrySuppressNewlineInsertion = true;
    private bool mGroupSuppressNewlineInsertion = true;
    private bool mAlignBlockStartColumns = true;

    /// <summary>
    /// Static, so every instance of the form shares one loaded preferences document.
    /// </summary>
    private static XmlDocument mPrefsXml;

    private bool mIsInitialised;

    /// <summary>
    /// Formatting choices for doc entries, groups and single-line comments, one value per tag,
    /// newline or body position.
    /// </summary>
    private FollowWith mEntryFollowTagWith;
    private FollowWith mEntryFollowNewlineWith;
    private FollowWith mEntryFollowBodyWith;
    private FollowWith mGroupFollowTagWith;
    private FollowWith mGroupFollowNewlineWith;
    private FollowWith mGroupFollowBodyWith;
    private FollowWith mSingleFollowTagWith;
    private FollowWith mSingleFollowBodyWith;

    /// <summary>
    /// Nullable so an unset colour can be told apart from a chosen one; the readonly defaults
    /// beside them are always available.
    /// </summary>
    private Color? mDocBoxFillColour;
    private Color? mDocBoxBorderColour;
    /// <summary>
    /// Alpha 255 makes both default colours fully opaque.
    /// </summary>
    private readonly Color cDocBoxDefaultFillCol = Color.FromArgb(255, 56, 24, 104);
    private readonly Color cDocBoxDefaultBorderCol = Color.FromArgb(255, 48, 48, 56);

    private bool mSuppressFormatChanges = false;

    private bool mSuppressCommentStyleComboChanges = false;

    /// <summary>
    /// Starts empty for each form instance.
    /// </summary>
    private List<string> mLangNotified = new List<string>();

    private XmlElement mPrefSetRoot = null;

    private bool mAreMenuOptionsChanged = false;

    /// <summary>
    /// Pairs of a language name and the file types its PrefSet applies to.
    /// </summary>
    private static readonly string[] mLangList =
    {
      "C and C++", "c;cpp;cxx;cc;h;hpp;hxx;inl",
      "C#", "cs",
      "Java", "java",
      "Visual Basic", "vb"
    };

    /// <summary>
    /// The custom swatches shared by the two doc box colour dialogs.
    /// </summary>
    private int[] mCustomColours;

    /// <summary>
    /// Designer-style control fields; every control the constructor subscribes to must be created
    /// by InitializeComponent, or those subscriptions throw.
    /// </summary>
    private IContainer components;
    private Button uSetButton;
    private Button uCancelButton;
    private Button uApplyButton;
    private Label label12;
    private TextBox textBox1;
    private CheckBox checkBox1;
    private ComboBox comboBox1;
    private Label label9;
    private Label label6;
    private TextBox textBox2;
    private TextBox textBox3;
    private Button uDefaultsButton;
    private ToolTip uToolTip;
    private PictureBox uTitleBox;
    private TabControl uTabControl;
    private TabPage uFeaturesTab;
    private TabPage uGeneralTab;
    private TabPage uDocGeneralTab;
    private Label label69;
    private Label label70;
    private Label label54;
    private Label label55;
    private Button uStorePrefsOnPathButton;
    private TextBox uRulesSearchPathsTextBox;
    private Label label25;
    private Label label22;
    private Label label2;
    private ComboBox uAccessCmdsCombo;
    private Label label49;
    private Label label36;
    private Label label50;
    private Label label35;
    private ComboBox uAccessLevelCombo;
    private Label label47;
    private Label label48;
    private ComboBox uThisNamingComboBox;
    private Label label41;
    private Label label17;
    private TextBox uDateFormatTextBox;
    private ComboBox uDateCultureCombo;
    private Label label38;
    private Label label37;
    private CheckBox uSuppressForOverridesCheckBox;
    private CheckBox uSuppressForBasesCheckBox;
    private CheckBox uSeeAlsoForOverridesCheckBox;
    private CheckBox uSeeAlsoForBasesCheckBox;
    private CheckBox uDuplicateBaseDocsCheckBox;
    private Panel uDoxyJavaGroup;
    private Panel uDocXmlOptionsGroup;
    private CheckBox uStyleCopCheckBox;
    private CheckBox uAutoDocReplsCheckBox;
    private CheckBox uIncludePrototypeCheckbox;
    private CheckBox uSuppressBriefTagCheckBox;
    private CheckBox uAddDateCheckBox;
    private CheckBox uAddAuthorCheckBox;
    private CheckBox uCpaMultiLineAutoProp;
    private CheckBoxPanel checkBoxPanel5;
    private ComboBox uCpaParamStyleCombo;
    private Label uCpaParameterNameLabel;
    private Label label62;
    private CheckBoxPanel uCpaAccessMethodGroup;
    private ComboBox uCpaMethodStyleCombo;
    private Label uCpaAccessMethodNameLabel;
    private CheckBoxPanel checkBoxPanel4;
    private ComboBox uCpaNamingStyleCombo;
    private Label label19;
    private CheckBox uColumniseMinWhitespace;
    private Label label65;
    private Label label66;
    private CheckBox uImAddDocCommentCheckBox;
    private CheckBox uImSwitchTONewCodeCheckBox;
    private Label label64;
    private CheckBoxPanel checkBoxPanel1;
    private Label label10;
    private TextBox uCbTabSizeTextBox;
    private CheckBox uCbTabSizeCheckBox;
    private CheckBox uCbStripIndentCheckBox;
    private Label label60;
    private Label label58;
    private CheckBox uOutlineAttrOnOpenDocCheckBox;
    private CheckBox uOutlineAttrTrimBlanksCheckBox;
    private CheckBox uOutliningOnOpenDocCheckbox;
    private CheckBox uOutliningSkipFirstLineCheckbox;
    private CheckBox uOutliningEatBlankLineCheckbox;
    private Label label59;
    private Label label23;
    private Label label21;
    private Label label39;
    private Label label63;
    private Label label61;
    private Label label71;
    private Panel panel2;
    private Panel panel1;
    private TabPage uDocBlockStyleTab;
    private TabPage uDocBlockFormatTab;
    private TabPage uDocAdvancedTab;
    private ComboBox uCommentStyleCombo;
    private Label label1;
    private CheckBoxPanel checkBoxPanel3;
    private Label label76;
    private TextBox uBlanksAfterScopeField;
    private TextBox uBlanksAfterRegionTextBox;
    private CheckBox uBlanksAboveCheckBox;
    private TextBox uBlanksAboveTextBox;
    private Label label16;
    private Label label15;
    private TextBox uBlanksBelowTextBox;
    private Label label14;
    private ComboBox uSeparatorBComboBox;
    private Label label4;
    private ComboBox uSeparatorComboBox;
    private ComboBox uBlankLineComboBox;
    private Label label3;
    private Label label52;
    private CheckBox uSimpleOneLinersCheckBox;
    private Label uCommentBlockStyleHeading;
    private Label label27;
    private ComboBox uSLCSuffixComboBox;
    private ComboBox uSLCPrefixComboBox;
    private TextBox uSLCMinColumnField;
    private Label label26;
    private CheckBox uLineCommentOnSameLine;
    private Label label8;
    private Label label30;
    private ComboBox uDeleteInvalidsCombo;
    private Label label42;
    private TextBox uPreviewTextBox1;
    private Label label53;
    private Label uDocEntryFormatHeading;
    private Button uQuickSetupButton2;
    private ComboBox uSingleFollowTagComboBox;
    private CheckBox uEntrySuppressNewlines;
    private CheckBox uBlanksBetweenEntriesCheckBox;
    private Label label75;
    private Label label11;
    private ComboBox uEntryFollowBodyComboBox;
    private Label label33;
    private Label label74;
    private ComboBox uGroupFollowTagComboBox;
    private Label label7;
    private Label label28;
    private CheckBox uAlignBlockStartColumnCheckBox;
    private Label label34;
    private ComboBox uEntryFollowNewlineComboBox;
    private ComboBox uGroupFollowNewlineComboBox;
    private Label label29;
    private Label label31;
    private ComboBox uSingleFollowBodyComboBox;
    private CheckBox uGroupSuppressNewlines;
    private ComboBox uGroupFollowBodyComboBox;
    private ComboBox uEntryFollowTagComboBox;
    private CheckBoxPanel checkBoxPanel2;
    private ComboBox uWordWrapTypeComboBox;
    private Label label13;
    private TextBox uWordWrapColumnTextBox;
    private CheckBox uWordWrapCheckBox;
    private Label label72;
    private Label label32;
    private Label label57;
    private Label label24;
    private Label label56;
    private Button button2;
    private Button uAcronymButton;
    private Button button1;
    private Button button4;
    private Button button5;
    private Button button6;
    private Button button18;
    private Button button7;
    private Button button8;
    private Button button17;
    private Button button9;
    private Button button10;
    private Button button3;
    private Button button11;
    private Button button12;
    private Button button13;
    private Button button14;
    private Button button15;
    private PictureBox uPreviewPicture1;
    private PictureBox uPreviewPicture2;
    private TextBox uPreviewTextBox2;
    private Label label44;
    private Label label73;
    private Label label20;
    private Label label43;
    private ComboBox uUserNameComboBox;
    private Label label5;
    private Label label67;
    private CheckBox uDocAllAddFileHeaderCheckBox;
    private Label label68;
    private Button uQuickSetupButton1;
    private Label label77;
    private Label uSpecialCaseOverridesHeading;
    private LinkLabel uRulesGuideLink;
    private Label label79;
    private Label label82;
    private Label label80;
    private Label label81;
    private LinkLabel linkLabel1;
    private Label label83;
    private Label label88;
    private Label label86;
    private Label label87;
    private Label label84;
    private Label label85;
    private LinkLabel linkLabel2;
    private PictureBox uDocStyleDropMenu1;
    private PictureBox uDocStyleDropMenu2;
    private PictureBox uDocStyleDropMenu3;
    private TabPage uWelcomeTab;
    private Panel panel3;
    private LinkLabel linkLabel3;
    private LinkLabel uUserGuideLink;
    private Label label90;
    private Label label89;
    private Label label51;
    private Label label40;
    private CheckBoxPanel checkBoxPanel6;
    private TextBox uClipSepsField;
    private CheckBox uClipSepsCheckBox;
    private CheckedListBox uContextMenuList;
    private CheckedListBox uMainMenuList;
    private Label label78;
    private Label label18;
    private CheckBox uDeleteIllegalBlockOption;
    private Button button16;
    private Button button19;
    private CheckBox uDoxyFullClassDeclOption;
    private Label label91;
    private ComboBox uLanguageComboBox;
    private CheckBox uRemoveExceptionsOption;
    private Label label92;
    private ComboBox uOverrideSeeInheritComboBox;
    private TabPage uLiveAidsTab;
    private CheckBox uLiveTabNavOption;
    private Label label45;
    private CheckBox uTidyPasteCheckBox;
    private CheckBox uConvertEntitiesOption;
    private Label label46;
    private CheckBox uLiveCreateCheckBox;
    private CheckBox uLiveUpdateOption;
    private Panel panel7;
    private Panel panel6;
    private Panel panel5;
    private Panel panel4;
    private Panel panel11;
    private Label label94;
    private Label label93;
    private Panel panel10;
    private Panel panel9;
    private Panel panel8;
    private CheckBox uDocBoxEnableOption;
    private PictureBox uCustomFillColour;
    private PictureBox uCustomBorderColour;
    private RadioButton uCustomColourOption;
    private RadioButton uDefaultColourOption;
    private CheckBoxPanel checkBoxPanel7;
    private Label label95;
    private ComboBox uCommentLocationOption;
    private Label uCommentLocationLabel;

    /// <summary>
    /// The order matters: controls are created, given their initial state and preview, and only
    /// then get the shared change handler.
    /// </summary>
    public PrefsForm()
    {
      // Must run first, since every later statement dereferences controls it creates.
      InitializeComponent();

      // Provide the form with the application's icon
      this.Icon = FenlaLia.Properties.Resources.AppIcon;

      // Runs before the handlers below are attached, so value changes it causes do not reach
      // UserOptionChanged.
      InitControls();

      // Draws the initial preview once; after this, edits to the subscribed controls go through
      // UserOptionChanged.
      UpdatePreview(false);

      // The separator and blank-line combos hook both SelectedIndexChanged and TextUpdate, so
      // picking a list entry and typing free text both count as changes.
      uSeparatorComboBox.SelectedIndexChanged += UserOptionChanged;
      uSeparatorComboBox.TextUpdate += UserOptionChanged;
      uBlankLineComboBox.SelectedIndexChanged += UserOptionChanged;
      uBlankLineComboBox.TextUpdate += UserOptionChanged;
      uSeparatorBComboBox.SelectedIndexChanged += UserOptionChanged;
      uSeparatorBComboBox.TextUpdate += UserOptionChanged;

      // The remaining combos only signal on a selection change, and the check boxes on
      // CheckedChanged.
      uEntryFollowTagComboBox.SelectedIndexChanged += UserOptionChanged;
      uEntryFollowNewlineComboBox.SelectedIndexChanged += UserOptionChanged;
      uEntryFollowBodyComboBox.SelectedIndexChanged += UserOptionChanged;
      uWordWrapCheckBox.CheckedChanged += UserOptionChanged;
      uWordWrapTypeComboBox.SelectedIndexChanged += UserOptionChanged;
      uGroupFollowTagComboBox.SelectedIndexChanged += UserOptionChanged;
      uGroupFollowNewlineComboBox.SelectedIndexChanged += UserOptionChanged;
      uGroupFollowBodyComboBox.SelectedIndexChanged += UserOptionChanged;
      uBlanksBetweenEntriesCheckBox.CheckedChanged += UserOptionChanged;
      uAlignBlockStartColumnCheckBox.CheckedChanged += UserOptionChanged;
      uGroupSuppressNewlines.CheckedChanged += UserOptionChanged;
      uSingleFollowTagComboBox.SelectedIndexChanged += UserOptionChanged;
      uSingleFollowBodyComboBox.SelectedIndexChanged += UserOptionChanged;

      // The preview text boxes get focus handlers of their own rather than the shared
      // option-change handler.
      uPreviewTextBox1.GotFocus += this.uPreviewTextBox1_GotFocus;
      uPreviewTextBox2.GotFocus += this.uPreviewTextBox2_GotFocus;
    }
  }
}
