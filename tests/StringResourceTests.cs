/*
 * Checks through reflection that every static non-public string property of StringResource yields
 * non-empty text, first under the current Culture and then under de-DE.
 */
using System.Globalization;
using System.Reflection;
using WebHarvy;
using Xunit;

namespace Tests
{
    public class StringResourceTests
    {
        static void AssertEveryTextLoads()
        {
            foreach (PropertyInfo property in typeof(StringResource).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
                if (property.PropertyType == typeof(string))
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
        }

        [Fact]
        public void EveryMessageHasTextAlsoUnderACultureWithoutItsOwn()
        {
            AssertEveryTextLoads();
            CultureInfo culture = StringResource.Culture;
            try
            {
                StringResource.Culture = new CultureInfo("de-DE");
                AssertEveryTextLoads();
            }
            finally
            {
                // Culture is static, so it is put back even when an assertion throws, or later
                // tests would read de-DE text.
                StringResource.Culture = culture;
            }
        }
    }
}
