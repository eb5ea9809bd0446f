using System.Linq;
using System.Reflection;
using System.Text.Json;
using IxvoLio.Abp.Todo.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.EventBus;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace IxvoLio.Abp.Todo;

public class TodoDomainSharedModuleTests
{
    [Fact]
    public void Host_gets_the_resource_its_json_and_the_error_namespace()
    {
        using var application = AbpApplicationFactory.Create<TodoDomainSharedModule>();
        application.Initialize();
        // Local helper that resolves the configured value of any options class from the booted
        // container.
        T Options<T>() where T : class => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

        var resources = Options<AbpLocalizationOptions>().Resources;
        var resource = resources[typeof(TodoResource)];
        Assert.Equal(("Todo", "en"), (resource.ResourceName, resource.DefaultCultureName));
        Assert.Equal([typeof(AbpValidationResource)], resource.BaseResourceTypes);
        Assert.Contains(typeof(AbpValidationResource), resources.Keys);

        // Single() fails the test unless exactly one JSON path is registered.
        using var json = Options<AbpVirtualFileSystemOptions>().FileSets.Open(resource.VirtualJsonPaths.Single() + "/en.json");
        // A missing file makes Open return null, so Parse throws and the test fails.
        Assert.Equal("en", JsonDocument.Parse(json).RootElement.GetProperty("culture").GetString());
        Assert.Equal(typeof(TodoResource), Options<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings["Todo"]);
    }

    [Fact]
    public void Nine_etos_carry_distinct_event_names()
    {
        var names = typeof(TodoDomainSharedModule).Assembly.GetTypes()
            .Select(type => type.GetCustomAttribute<EventNameAttribute>()?.Name).OfType<string>();
        // Counting distinct names means two types sharing a name lower the count. Nine different
        // names are required, not merely nine attributed types.
        Assert.Equal(9, names.Distinct().Count());
    }
}
