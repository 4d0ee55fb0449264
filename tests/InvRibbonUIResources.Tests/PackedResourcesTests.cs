/*
 * Opens the library's packed WPF resource blob directly and maps each entry name to its bytes read
 * as text. The test then checks that exactly five BAML dictionaries are present and that the
 * string dictionary holds both assert keys.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using Autodesk.Inventor.InvRibbonUIResources;
using Xunit;

namespace InvRibbonUIResources.Tests
{
    // ResourceModules needs WPF to load these, so here the packed BAML is read where the loader finds it.
    public class PackedResourcesTests
    {
        [Fact]
        public void LibraryPacksTheFiveDictionariesWithTheAssertStrings()
        {
            var packed = new Dictionary<string, string>();
            var assembly = typeof(UIUtil).Assembly;
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream("InvRibbonUIResources.g.resources")))
            {
                foreach (DictionaryEntry entry in reader)
                {
                    var bytes = new MemoryStream();
                    ((Stream)entry.Value).CopyTo(bytes);
                    // Each entry's stream is copied whole and decoded as UTF-8 only so the
                    // Contains checks below can find the key names as text.
                    packed[(string)entry.Key] = Encoding.UTF8.GetString(bytes.ToArray());
                }
            }

            // Keys are sorted before comparing so the reader's enumeration order doesn't matter.
            // Exactly these five entries must be present.
            Assert.Equal(new[] { "resources/contextualminitoolbar.baml", "resources/flowmenuresource.baml",
                "resources/fwxtaskdialogs.baml", "resources/menures.baml", "resources/stringres.baml" },
                packed.Keys.OrderBy(key => key).ToArray());
            Assert.Contains("Assert_DebugWarning", packed["resources/stringres.baml"]);
            Assert.Contains("Assert_DebugError", packed["resources/stringres.baml"]);
        }
    }
}
