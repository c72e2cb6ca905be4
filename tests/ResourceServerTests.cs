/*
 * Checks that a resource server looks up strings in the culture last set, whether that culture is
 * given by name or by number, and that an unknown key is returned unchanged. xUnit calls Dispose
 * after each test.
 */
using System;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace FlowmeterDtm.Tests
{
    public class ResourceServerTests : IDisposable
    {
        private const string FILE = "DRAVEVIO DTM Cor_IF DP Resources";

        [Fact]
        public void StringsFollowTheCultureAndAMissingKeyComesBackAsItself()
        {
            IResourceServer server = new ResourceServer();
            server.SetCulture("en-US");
            Assert.Equal("Close", server.GetStringFromFile("DTGBUTTONCONTROL_CLOSE", FILE));
            // The numeric overload switches the same server, and the German text expected next
            // shows that the change applies to the very next lookup.
            server.SetCulture(1031);
            Assert.Equal("Schließen", server.GetStringFromFile("DTGBUTTONCONTROL_CLOSE", FILE));
            Assert.Equal("NO_SUCH_KEY", server.GetStringFromFile("NO_SUCH_KEY", FILE));
            // GetString takes no file name yet still follows the culture set above.
            Assert.Equal("Übernehmen", server.GetString("DTGBUTTONCONTROL_APPLY"));
        }

        /// <summary>
        /// Sets the culture, which all servers share, back to English for the tests that follow.
        /// </summary>
        public void Dispose()
        {
            new ResourceServer().SetCulture("en-US");
        }
    }
}
