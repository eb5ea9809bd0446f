// Stand-in for Volo.Abp.Validation, which NuGet does not serve here.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;

namespace Volo.Abp.Validation;

public class AbpValidationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options => options.Resources.Add<AbpValidationResource>("en"));
    }
}
