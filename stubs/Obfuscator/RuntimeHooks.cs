// Stand-in for the constructor hooks that the obfuscator wove into its two leftover runtime classes
// (Finance/RuntimeHandles/ModuleHandleResolver.cs, RuntimeSupport/RuntimeStub.cs). They had only the
// obfuscator's own runtime to start, which is not here, so like its other hooks they do nothing.

namespace RuntimeHandles
{
    internal partial class ModuleHandleResolver
    {
        static void OnConstructed(object instance)
        {
        }
    }
}

namespace RuntimeSupport
{
    internal partial class RuntimeStub
    {
        static void OnConstructed(object instance)
        {
        }
    }
}
