namespace FenlaLia
{
    /// <summary>
    /// A command in the menu-layout lists, whose ticked state is a preference of its menu's category.
    /// </summary>
    public class CmdItem
    {
        private readonly string mMenuId;
        private readonly string mCmdName;
        private readonly string mUiText;
        private readonly bool mDefaultState;

        public CmdItem(string menuId, string cmdName, string uiText, bool defaultState)
        {
            mMenuId = menuId;
            mCmdName = cmdName;
            mUiText = uiText;
            mDefaultState = defaultState;
        }

        /// <summary>
        /// Whether the command is shown in its menu, read from and written to the preferences.
        /// </summary>
        public bool IsChecked
        {
            get { return PrefsForm.GetPrefBool(mMenuId, mCmdName, mDefaultState); }
            set { PrefsForm.SetPref(mMenuId, mCmdName, value ? "true" : "false"); }
        }

        public override string ToString()
        {
            return mUiText;
        }
    }
}
