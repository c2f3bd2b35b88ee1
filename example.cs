/*
 * Loads the JSON file named by the first argument, reads its window sizes through
 * ConfigurationService and prints each one as WidthxHeight.
 */
#:project src
#:package Microsoft.Extensions.Configuration.Json@10.0.0

using Fenneto.Capreze.Services;
using Microsoft.Extensions.Configuration;
using System;
using System.IO;

var configuration = new ConfigurationBuilder()
    .AddJsonFile(Path.GetFullPath(args[0]))
    .Build();
var sizes = await new ConfigurationService(configuration).GetWindowSizesAsync();
// A null result prints nothing.
foreach (var size in sizes ?? [])
{
    Console.WriteLine($"{size.Width}x{size.Height}");
}
