// Stand-in for DevExpress.UserSkins.BonusSkins (not available here), written from the program's
// callers: Register() registers this stand-in assembly with the skin manager, in place of the
// bonus skin set. (CalbeMex in the same namespace is the project's own, in DevExpressUserSkins/.)
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(BonusSkins).Assembly);
        }
    }
}
