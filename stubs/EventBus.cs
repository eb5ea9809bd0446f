// Stand-in for Volo.Abp.EventBus, which NuGet does not serve here.
using System;

namespace Volo.Abp.EventBus;

public class EventNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}
