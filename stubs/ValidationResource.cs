// Stand-in for the resource of Volo.Abp.Validation, which NuGet does not serve here.
using Volo.Abp.Localization;

namespace Volo.Abp.Validation.Localization;

[LocalizationResourceName("AbpValidation")]
public class AbpValidationResource
{
}
