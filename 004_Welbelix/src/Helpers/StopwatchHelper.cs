/*
 * Offers static Start and Stop(name) entry points that share one static Stopwatch field.
 */
using System.Diagnostics;

namespace Welbelix.Helpers
{
    public class StopwatchHelper
    {
        static Stopwatch watch;
        public StopwatchHelper()
        {
        }

        public static void Start()
        {
        }

        public static void Stop(string name)
        {
        }
    }
}
