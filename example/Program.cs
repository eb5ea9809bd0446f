using System;
using System.IO;
using System.Reflection;
using IxvoLio.Abp.Todo;
using IxvoLio.Abp.Todo.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.EventBus;
using Volo.Abp.Localization;
using Volo.Abp.VirtualFileSystem;

using var application = AbpApplicationFactory.Create<TodoDomainSharedModule>();
application.Initialize();
var services = application.ServiceProvider;
var resource = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources[typeof(TodoResource)];
var fileSets = services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;

foreach (var culture in args.Length > 0 ? args : [resource.DefaultCultureName])
{
    // Only the first registered virtual JSON path is searched. A culture without an embedded file
    // yields a null stream, which is printed as not found and does not throw.
    using var json = fileSets.Open($"{resource.VirtualJsonPaths[0]}/{culture}.json");
    Console.WriteLine(json == null ? $"{culture}: not found" : $"{culture}: {new StreamReader(json).ReadToEnd()}");
}

foreach (var type in typeof(TodoDomainSharedModule).Assembly.GetTypes())
{
    // Types without the attribute give null and are skipped.
    if (type.GetCustomAttribute<EventNameAttribute>() is { } eventName)
    {
        Console.WriteLine($"{type.Name}: {eventName.Name}");
    }
}
