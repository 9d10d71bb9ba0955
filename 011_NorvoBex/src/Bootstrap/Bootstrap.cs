using System.Runtime.CompilerServices;

namespace Bootstrap
{
    /// <summary>
    /// Start-up hook the providers' constructors call; it has nothing to set up.
    /// </summary>
    public static class Bootstrap
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DoNothing()
        {
        }
    }
}
