/*
 * Checks NetworkManager's NetworkSecurityKey setter and getter against Encode. Encode builds the
 * encoded form the ini holds, using the key constant read out of NetworkManager by reflection.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using RenriLor.Utility;
using Xunit;

namespace Tests.RenriLor
{
    /// <summary>The ini's security key: 3-digit decimal triples, char = n - key[j] - 11 (NetworkManager).</summary>
    public class SecurityKeyTests
    {
        /// <summary>
        /// GetRawConstantValue reads the private constant's literal, so the tests encode with the
        /// same key the decoder uses.
        /// </summary>
        private static readonly string Key = (string)typeof(NetworkManager)
            .GetField("AppFslFilekey", BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();

        internal static string Encode(string plain)
        {
            var sb = new StringBuilder();
            // Character j becomes its char code plus Key[j]'s code plus 11, written with at least
            // three digits. Key[j] throws past the key's length, so Encode handles at most
            // Key.Length characters.
            for (int j = 0; j < plain.Length; j++) sb.Append(((int)plain[j] + Key[j] + 11).ToString("D3"));
            return sb.ToString();
        }

        [Theory]
        [InlineData("12")]          // not whole triples
        [InlineData("12a456")]      // not digits
        public void MalformedKeysDecodeToNull(string encoded)
        {
            // When the setter is given malformed text, the property reads back as null.
            Assert.Null(new NetworkManager { NetworkSecurityKey = encoded }.NetworkSecurityKey);
        }

        [Fact]
        public void KeyLongerThanTheKeyConstantIsRefusedAndTheLongestAllowedDecodes()
        {
            string longest = new string('a', Key.Length);
            Assert.Equal(longest, new NetworkManager { NetworkSecurityKey = Encode(longest) }.NetworkSecurityKey);
            // Encode cannot go past Key.Length characters, so the overlong case appends a raw
            // "100" triple instead.
            Assert.Null(new NetworkManager { NetworkSecurityKey = Encode(longest) + "100" }.NetworkSecurityKey);
        }
    }
}
