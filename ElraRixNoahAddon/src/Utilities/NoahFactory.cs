using System;
using ElraRix.Noah.Addon.Common;
using ElraRix.Noah.Addon.Pre47;
using ElraRix.Noah.Addon.V47;
using Himsa.Noah.Modules;

namespace ElraRix.Noah.Addon.Utilities
{
    public static class NoahFactory
    {
        /// <summary>
        /// A new, unconnected interface for the version of the host's module API that is loaded.
        /// </summary>
        public static NoahInterfaceBase NewInterface
        {
            get
            {
                if (typeof(ModuleAPI).Assembly.GetName().Version >= new Version(4, 7))
                {
                    return new NoahInterface47();
                }
                return new NoahInterface451();
            }
        }
    }
}
