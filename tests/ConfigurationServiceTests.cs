/*
 * Checks that ConfigurationService returns window sizes in index order from in-memory keys, and
 * returns null when the configuration has no WindowSize section.
 */
#:project ../src
#:package xunit.v3@3.2.2
#:package Microsoft.Extensions.Configuration@10.0.0

using Fenneto.Capreze.Services;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Fenneto.Capreze.Tests;

public class ConfigurationServiceTests
{

    [Fact]
    public async Task ReadsSizesInOrderOrNullWithoutSection()
    {
        // Colon-separated keys with numeric segments form an array under WindowSize, so indexes 0
        // and 1 become the first and second sizes.
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["WindowSize:0:Width"] = "800",
                ["WindowSize:0:Height"] = "600",
                ["WindowSize:1:Width"] = "1024",
                ["WindowSize:1:Height"] = "768",
            })
            .Build();

        var sizes = await new ConfigurationService(configuration).GetWindowSizesAsync();

        // Projecting to tuples compares values, because WindowSize defines no value equality.
        Assert.Equal(new[] { (800, 600), (1024, 768) }, sizes.Select(size => (size.Width, size.Height)));
        // An empty configuration has no WindowSize section.
        Assert.Null(await new ConfigurationService(new ConfigurationBuilder().Build()).GetWindowSizesAsync());
    }

}
