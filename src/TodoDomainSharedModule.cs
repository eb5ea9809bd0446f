using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using IxvoLio.Abp.Todo.Localization;

namespace IxvoLio.Abp.Todo;

/// <summary>
/// The dependency is needed because the localization setup below extends AbpValidationResource,
/// which that module registers.
/// </summary>
[DependsOn(
    typeof(AbpValidationModule)
)]
public class TodoDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Makes the JSON files embedded in this assembly readable through the virtual file system,
        // including the localization path below.
        Configure<AbpVirtualFileSystemOptions>(options => { options.FileSets.AddEmbedded<TodoDomainSharedModule>(); });

        Configure<AbpLocalizationOptions>(options =>
        {
            // Inheriting the validation texts lets this resource fall back to them when a key is
            // not defined here.
            options.Resources
                .Add<TodoResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/IxvoLio/Abp/Todo/Localization/Resource");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("Todo",
                typeof(TodoResource));
        });
    }
}
