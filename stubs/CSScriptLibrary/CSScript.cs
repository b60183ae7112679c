/*
 * Stand-in for the CS-Script library (not served by any package registry): only the three names
 * that IXRATOR uses. Load compiles a C# file with the framework's own CodeDom compiler, and
 * GetStaticMethod hands back the first public static method of the compiled script.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Reflection;

namespace CSScriptLibrary
{
    public delegate object MethodDelegate(params object[] paramters);

    public static class CSScript
    {
        public static Assembly Load(string file)
        {
            CompilerParameters options = new CompilerParameters();
            options.GenerateInMemory = true;
            foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!loaded.IsDynamic && loaded.Location != "")
                    options.ReferencedAssemblies.Add(loaded.Location);
            }
            CompilerResults results = CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromFile(options, file);
            if (results.Errors.HasErrors)
                throw new Exception(string.Join("\n", results.Errors.Cast<CompilerError>().Select(e => e.ToString())));
            return results.CompiledAssembly;
        }

        public static MethodDelegate GetStaticMethod(this Assembly script)
        {
            MethodInfo method = script.GetExportedTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                .First();
            return args => method.Invoke(null, args);
        }
    }
}
