// Stand-in for Volo.Abp.Localization, which NuGet does not serve here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.Localization;

public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    /// <summary>
    /// Adding the same resource type twice replaces the first entry in this stub, whereas ABP
    /// throws because the resource was already added.
    /// </summary>
    public LocalizationResource Add<TResource>(string defaultCultureName) =>
        this[typeof(TResource)] = new LocalizationResource(typeof(TResource), defaultCultureName);
}

public class LocalizationResource(Type resourceType, string defaultCultureName)
{
    public string ResourceName { get; } = resourceType.GetCustomAttribute<LocalizationResourceNameAttribute>()?.Name;

    public string DefaultCultureName { get; } = defaultCultureName;

    public List<Type> BaseResourceTypes { get; } = new();

    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}
