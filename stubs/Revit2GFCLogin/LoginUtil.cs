// Stand-in for the vendor's sign-in service behind Revit2GFCLogin.LoginUtil, which can't be had here.
// It lets the commands run: it checks no licence key and makes none. Written from the add-in's one call
// (ProjectSetCommand: LoginUtil.IsLoginForCommand(Revit2GFCUI.uiApp)); not the vendor's code.
namespace Revit2GFCLogin
{
    public static class LoginUtil
    {
        /// <summary>
        /// The real service signs the user in before a command runs. The stand-in has no service to ask,
        /// so every command may run.
        /// </summary>
        public static bool IsLoginForCommand(object uiApp)
        {
            return true;
        }
    }
}
