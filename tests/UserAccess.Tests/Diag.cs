using System;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
namespace UserAccess.Tests
{
    [Collection("UserAccess")]
    public class Diag
    {
        private readonly UserAccessHost host; private readonly ITestOutputHelper output;
        public Diag(UserAccessHost host, ITestOutputHelper output) { this.host = host; this.output = output; }
        [Fact]
        public void Dump()
        {
            new UserAccessTests(host).DeviceLoginSubscribesToJobStatusEventsThatReachTheCallback();
        }
        [Fact]
        public void Dump2()
        {
            foreach (var e in host.Log.GetEvents().Where(e => e.LoggerName.Contains("JobManagementCallback") || e.LoggerName.Contains("Thrift")))
                output.WriteLine(e.LoggerName + ": " + e.RenderedMessage + " " + e.ExceptionObject);
            Assert.True(false);
        }
    }
}
