using Volo.Abp.Localization;

namespace IxvoLio.Abp.Todo.Localization;

[LocalizationResourceName("Todo")]
public class TodoResource
{
}
