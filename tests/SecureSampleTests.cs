/*
 * Checks that a call without credentials fails with a WebException, then that a name containing
 * angle brackets comes back unchanged through both the direct and Begin/End calls.
 */
using System.Net;
using Xunit;

public class SecureSampleTests {
    [Fact]
    public void WhoAreYouRefusesAStrangerAndNamesTheUserLetIn() {
        var service = new SecureSample();
        Assert.Throws<WebException>(() => service.EndWhoAreYou(service.BeginWhoAreYou(null, null)));
        service.Credentials = new NetworkCredential("Bob <Smith>", "pw");
        Assert.Equal("Bob <Smith>", service.WhoAreYou());
        Assert.Equal("Bob <Smith>", service.EndWhoAreYou(service.BeginWhoAreYou(null, null)));
    }
}
