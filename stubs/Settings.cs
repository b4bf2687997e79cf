// Stand-in for Volo.Abp.Settings: definitions come from the registered providers.
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Settings;

public interface ISettingDefinitionProvider
{
    void Define(ISettingDefinitionContext context);
}

public abstract class SettingDefinitionProvider : ISettingDefinitionProvider, ITransientDependency
{
    public abstract void Define(ISettingDefinitionContext context);
}

public interface ISettingDefinitionContext
{
    void Add(params SettingDefinition[] definitions);
}

public class SettingDefinition
{
    public string Name { get; }
    public string? DefaultValue { get; }
    public LocalizableString DisplayName { get; }
    public LocalizableString Description { get; }
    public bool IsVisibleToClients { get; }
    public bool IsInherited { get; }
    public bool IsEncrypted { get; }

    public SettingDefinition(string name, string? defaultValue, LocalizableString displayName,
        LocalizableString description, bool isVisibleToClients, bool isInherited, bool isEncrypted)
    {
        Name = name;
        DefaultValue = defaultValue;
        DisplayName = displayName;
        Description = description;
        IsVisibleToClients = isVisibleToClients;
        IsInherited = isInherited;
        IsEncrypted = isEncrypted;
    }
}

public interface ISettingDefinitionManager
{
    Task<SettingDefinition> GetAsync(string name);
}

/// <summary>
/// Unlike ABP's singleton manager, this stub is transient and reruns every provider's Define on
/// each resolution.
/// </summary>
public class SettingDefinitionManager : ISettingDefinitionManager, ISettingDefinitionContext, ITransientDependency
{
    private readonly Dictionary<string, SettingDefinition> _definitions = new();

    public SettingDefinitionManager(IEnumerable<ISettingDefinitionProvider> providers)
    {
        foreach (var provider in providers)
        {
            provider.Define(this);
        }
    }

    public void Add(params SettingDefinition[] definitions)
    {
        foreach (var definition in definitions)
        {
            _definitions[definition.Name] = definition;
        }
    }

    public Task<SettingDefinition> GetAsync(string name)
    {
        // An undefined name throws KeyNotFoundException from the dictionary here, where ABP throws
        // AbpException.
        return Task.FromResult(_definitions[name]);
    }
}
