/*
 * Registers this assembly's embedded files and the "Upload" localization resource with zh-Hans as
 * its default culture. Exception codes prefixed "Upload" are translated through that resource.
 */
using Zalvotia.Abp.Upload.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Abp.Upload;

[DependsOn(
    typeof(AbpValidationModule)
    )]
public class UploadDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<UploadDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // The JSON texts resolve only because the embedded file set is registered above;
            // validation texts are inherited through AddBaseTypes.
            options.Resources
                .Add<UploadResource>("zh-Hans")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/Upload");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes such as "Upload:..." look up their messages in UploadResource.
            options.MapCodeNamespace("Upload", typeof(UploadResource));
        });
    }
}
