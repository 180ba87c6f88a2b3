// Stands in for the ABP packages that no registry here serves.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name => name;
    }

    public record LocalizationResource(string DefaultCultureName, List<Type> BaseTypes, List<string> JsonPaths)
    {
        public LocalizationResource AddBaseTypes(params Type[] types) { BaseTypes.AddRange(types); return this; }
        public LocalizationResource AddVirtualJson(string path) { JsonPaths.Add(path); return this; }
    }

    public class AbpLocalizationOptions : Dictionary<string, LocalizationResource>
    {
        public AbpLocalizationOptions Resources => this;

        /// <summary>
        /// Adding the same name twice silently replaces the entry here, and a type without the
        /// attribute throws; ABP rejects duplicate names and names such types by their full name.
        /// </summary>
        public LocalizationResource Add<T>(string defaultCultureName) =>
            this[typeof(T).GetCustomAttribute<LocalizationResourceNameAttribute>().Name] = new(defaultCultureName, [], []);
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions : Dictionary<string, Type>
    {
        public void MapCodeNamespace(string codeNamespace, Type type) => this[codeNamespace] = type;
    }
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : Modularity.AbpModule;

    namespace Localization
    {
        public class AbpValidationResource;
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions : List<IFileProvider>
    {
        public AbpVirtualFileSystemOptions FileSets => this;

        public void AddEmbedded<T>() => Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}
