/*
 * Launcher.Main builds a JScript .NET engine and global scope, pushes a ScriptEntry onto it and
 * runs it; Run registers the System and System.IO imports and a package, then calls Program.Main,
 * which reads program.js and prints its byte count and a fixed line.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.IO;

[CompilerGlobalScope]
public class ScriptEntry : GlobalScope {
    public ScriptEntry(GlobalScope parent)
            : base(parent, parent.engine)
    { }

    public  Object Run()
    {
        Microsoft.JScript.Import.JScriptImport("System", this.engine);
        Microsoft.JScript.Import.JScriptImport("System.IO", this.engine);
        Microsoft.JScript.Package.JScriptPackage("JScriptNETProgram", this.engine);
        JScriptNETProgram.Program.Main();
        return null;
    }
}

namespace JScriptNETProgram
{
    [Serializable]
    public class Program : INeedEngine
    {
        public static void Main()
        {
            // ReadAllBytes throws if program.js is missing from the working directory, so nothing
            // is printed in that case.
            Byte[] programBytes = System.IO.File.ReadAllBytes("program.js");
            Console.WriteLine(programBytes.Length);
            Console.WriteLine("Test...");
        }
        public Program()
        { this.___InitializeComponent(); }

        [NonSerialized()] private VsaEngine ___engine;
        
        VsaEngine INeedEngine.GetEngine() { 
            // The engine is created lazily because the field is not serialized, so a deserialized
            // instance starts with it null.
            if (this.___engine == null) {
                this.___engine = VsaEngine.CreateEngine();
            }
            return this.___engine;
        }
        
        void INeedEngine.SetEngine(VsaEngine engine) { this.___engine = engine; }
        
        
        private void ___InitializeComponent() { }
    }

}


public class Launcher
{
    public static void Main(String[] _arguments)
    {
        GlobalScope scope = VsaEngine.CreateEngineAndGetGlobalScope(true,new String[] {"mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089","System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"});
        ScriptEntry scopeInstance = new ScriptEntry(scope);
        // The scope is pushed before Run and popped after it, so it is current on the engine only
        // while the script runs.
        scope.engine.PushScriptObject(scopeInstance);
        scopeInstance.Run();
        scope.engine.PopScriptObject();
    }
}
