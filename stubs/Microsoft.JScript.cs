// A plain stand-in for the JScript .NET runtime (Microsoft.JScript), with only the members that js2.cs calls.
using System;
using System.Collections.Generic;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript
{
    public class GlobalScope
    {
        public VsaEngine engine;

        public GlobalScope(GlobalScope parent, VsaEngine engine)
        { this.engine = engine; }
    }

    public interface INeedEngine
    {
        VsaEngine GetEngine();
        void SetEngine(VsaEngine engine);
    }

    public static class Import
    {
        public static void JScriptImport(String name, VsaEngine engine)
        { engine.names.Add(name); }
    }

    public static class Package
    {
        public static void JScriptPackage(String name, VsaEngine engine)
        { engine.names.Add(name); }
    }
}

namespace Microsoft.JScript.Vsa
{
    public class VsaEngine
    {
        public List<String> names = new List<String>();
        private Stack<GlobalScope> scopes = new Stack<GlobalScope>();

        public static VsaEngine CreateEngine()
        { return new VsaEngine(); }

        /// <summary>
        /// Both arguments are ignored here, unlike JScript .NET, which uses them to pick fast mode
        /// and add the named assembly references.
        /// </summary>
        public static GlobalScope CreateEngineAndGetGlobalScope(bool fast, String[] assemblyNames)
        { return new GlobalScope(null, new VsaEngine()); }

        public void PushScriptObject(GlobalScope scope)
        { this.scopes.Push(scope); }

        public GlobalScope PopScriptObject()
        { return this.scopes.Pop(); }
    }
}
