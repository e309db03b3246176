// Stand-in for ElrevanUtilsWizard.exe, the product's quick setup wizard, which is a separate program
// that isn't here. It shows nothing and exits at once, so that the Options dialog can start it,
// wait for it and read the preferences back.

namespace ElrevanUtilsWizard
{
    internal static class Program
    {
        private static void Main()
        {
        }
    }
}
