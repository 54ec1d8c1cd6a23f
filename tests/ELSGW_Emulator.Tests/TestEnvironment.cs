using System;
using System.Reflection;

namespace ELSGW_Emulator.Tests
{
    /// <summary>
    /// xunit sets this domain's base directory without the trailing '/' that a started exe has, and
    /// InifileUtils appends "ELSGW.ini" to it; under Mono the setup object is mended in place.
    /// </summary>
    static class TestEnvironment
    {
        public static void Init()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            if (domain.BaseDirectory.EndsWith("/"))
                return;
            PropertyInfo prop = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            ((AppDomainSetup)prop.GetValue(domain)).ApplicationBase += "/";
        }
    }
}
