// Stand-in for the utilities library, which can't be had here: only the member that the dialogs call.
using System.Linq;

namespace SpeqUtils
{
    public static class Utils
    {
        /// <summary>
        /// True when the value equals any of the listed ones.
        /// </summary>
        public static bool InList<T>(T value, params T[] list)
        {
            return list.Contains(value);
        }
    }
}
