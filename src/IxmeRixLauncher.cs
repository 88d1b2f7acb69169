using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

internal static class IxmeRixLauncher
{
    static byte[] Res(string name)
    {
        using (var s = typeof(IxmeRixLauncher).Assembly
            .GetManifestResourceStream(name))
        using (var ms = new MemoryStream())
        {
            s.CopyTo(ms);
            return ms.ToArray();
        }
    }

    static Assembly _app, _print;

    [STAThread]
    static int Main(string[] args)
    {
        // Registered before the program is loaded, because assemblies loaded from bytes have no
        // folder to search, so their dependencies are found only through this event.
        AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
        {
            string n = new AssemblyName(e.Name).Name;
            if (n.StartsWith("Microsoft.VisualBasic.PowerPacks",
                    StringComparison.OrdinalIgnoreCase))
                return _print ?? (_print = Assembly.Load(Res("PowerPacks.dll")));
            // Returns the already-loaded program so references to it resolve to the same assembly.
            if (string.Equals(n, "VKTopraklamaDirenci",
                    StringComparison.OrdinalIgnoreCase))
                return _app;
            return null;
        };

        try
        {
            _app = Assembly.Load(Res("VKTopraklamaDirenci.exe"));
            MethodInfo ep = _app.EntryPoint;
            // A parameterless entry point must receive null rather than an empty array.
            object r = ep.Invoke(null, ep.GetParameters().Length == 0
                ? null : new object[] { args });
            // A void entry point returns null, which becomes exit code 0.
            return r is int i ? i : 0;
        }
        catch (TargetInvocationException tie)
        {
            MessageBox.Show((tie.InnerException ?? tie).ToString(),
                "LordeDor", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return 1;
        }
    }
}
