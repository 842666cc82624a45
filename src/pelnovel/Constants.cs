using System.Reflection;
using System.Runtime.CompilerServices;

namespace pelnovel
{
    public static class Constants
    {
        /// <summary>
        /// The version of the running program, the one that asks for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetProtectedVersion()
        {
            return Assembly.GetCallingAssembly().GetName().Version.ToString();
        }
    }
}
