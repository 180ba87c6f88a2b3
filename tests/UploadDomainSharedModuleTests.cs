/*
 * Checks that the upload module registers an Upload localization resource built on the validation
 * texts, with its default-culture JSON present in the first file set, and maps Upload error codes
 * to UploadResource.
 */
#:package xunit.v3@4.0.3
#:project ../src
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace Zalvotia.Abp.Upload.Localization;

public class UploadDomainSharedModuleTests
{
    /// <summary>
    /// Each call creates its own application and provider, so the two option reads in
    /// RegistersUploadTexts come from separate containers.
    /// </summary>
    static T Options<T>() where T : class, new() =>
        Volo.Abp.AbpApplicationFactory.Create<UploadDomainSharedModule>().CreateServiceProvider().GetRequiredService<IOptions<T>>().Value;

    [Fact]
    public void RegistersUploadTexts()
    {
        var resource = Options<AbpLocalizationOptions>()["Upload"];
        Assert.Equal([typeof(AbpValidationResource)], resource.BaseTypes);
        Assert.True(Options<AbpVirtualFileSystemOptions>()[0].GetFileInfo($"{resource.JsonPaths[0]}/{resource.DefaultCultureName}.json").Exists);
    }

    [Fact]
    public void MapsUploadErrorCodes() =>
        Assert.Equal(typeof(UploadResource), Options<AbpExceptionLocalizationOptions>()["Upload"]);
}
