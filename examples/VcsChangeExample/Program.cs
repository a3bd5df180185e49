/*
 * Reads a VcsChange from the JSON file named by the first argument, prints its author and each
 * processor's server type and URL, then writes the whole change back as indented JSON.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using YouTrackSharp.Generated;

var change = JsonConvert.DeserializeObject<VcsChange>(File.ReadAllText(args[0]));
Console.WriteLine($"author: {change.Author.GetType().Name} {change.Author.Login}");
foreach (var processor in change.Processors)
{
    // Processor types other than these two give nulls, which print as empty text.
    var (server, url) = processor switch
    {
        VcsHostingChangesProcessor hosting => (hosting.Server?.GetType().Name, hosting.Server?.Url),
        UpsourceChangesProcessor upsource => (upsource.Server?.GetType().Name, upsource.Server?.Url),
        _ => (null, null)
    };
    Console.WriteLine($"processor: {processor.GetType().Name}, server: {server} {url}");
}
Console.WriteLine(JsonConvert.SerializeObject(change, Formatting.Indented));
