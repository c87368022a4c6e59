// Stand-in for the game's API (namespace TemplatesDatabase): only the members the mod and its host call.
namespace TemplatesDatabase
{
    /// <summary>
    /// Passed to SubsystemBlockBehavior.Load; no member is called.
    /// </summary>
    public class ValuesDictionary
    {
    }
}
