using System;
using System.IO;
using System.Text.RegularExpressions;
using WhoisMasterWPF;
using Xunit;

namespace NetTools.Tests
{
    // Run through tests/run: stubs/hosts names the whois servers, and the stand-in answers them.
    public class WhoISTests
    {
        static string Record(string server, string domain)
        {
            return File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "whois", server, domain));
        }

        [Theory]
        [InlineData("example.com")]
        [InlineData(" example.com ")]
        public void WhoisReturnsTheRecordOfItsComServer(string name)
        {
            Assert.Equal(Record("whois.opensrs.net", "example.com"), WhoIS.Whois(name).ToString());
        }

        [Fact]
        public void GetWhoisReturnsTheOrgRecordWithoutTags()
        {
            string record = Record("whois.publicinterestregistry.net", "example.org");
            Assert.Contains("<b>", record);
            Assert.Equal(Regex.Replace(record, "<[^>]*>", ""), WhoIS.GetWhois("example.org"));
        }

        [Fact]
        public void FailuresGiveTheirMessages()
        {
            // The .net server has no stand-in, so its connection is refused.
            Assert.StartsWith("Network error : ", WhoIS.Whois("example.net").ToString());
            // missing.com has no address, as an unregistered name, and its server is still asked.
            Assert.Equal("No match for \"missing.com\".\n", WhoIS.Whois("missing.com").ToString());
            Assert.Equal("", WhoIS.GetWhois("example.net"));
        }
    }
}
