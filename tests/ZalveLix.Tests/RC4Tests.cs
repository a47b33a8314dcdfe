/*
 * Checks RC4 against a fixed key, plaintext and hex ciphertext. It then round-trips a non-ASCII
 * string through an instance built from a password and an encoding.
 */
using System;
using System.Text;
using Xunit;

namespace ZalveLix.Tests
{
    public class RC4Tests
    {
        [Fact]
        public void EncryptsThePublishedVectorAndRoundTripsAString()
        {
            var key = Encoding.ASCII.GetBytes("Key");
            var cipher = RC4.Encrypt(key, Encoding.ASCII.GetBytes("Plaintext"));
            Assert.Equal("BBF316E8D940AF0AD3", Convert.ToHexString(cipher));
            Assert.Equal("Plaintext", Encoding.ASCII.GetString(RC4.Decrypt(key, cipher)));

            // UTF-8 lets the check mark survive the round trip.
            var rc4 = new RC4("secret", Encoding.UTF8);
            var encrypted = rc4.Encrypt("Zalve Lix ✓");
            Assert.NotEqual("Zalve Lix ✓", encrypted);
            Assert.Equal("Zalve Lix ✓", rc4.Decrypt(encrypted));
        }
    }
}
