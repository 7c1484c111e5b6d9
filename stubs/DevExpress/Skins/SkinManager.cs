// Stand-in for DevExpress.Skins.SkinManager (not available here), written from the program's
// callers: it keeps the list of assemblies registered as holding skins. Skins are not drawn.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        private static readonly SkinManager defaultManager = new SkinManager();
        private readonly List<Assembly> assemblies = new List<Assembly>();

        public static SkinManager Default
        {
            get { return defaultManager; }
        }

        public void RegisterAssembly(Assembly assembly)
        {
            if (assembly != null && !assemblies.Contains(assembly))
                assemblies.Add(assembly);
        }
    }
}
