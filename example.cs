/*
 * Starts the upload module application and copies the zh-Hans upload localization JSON from its
 * first virtual file set to standard output.
 */
#:project src
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

using var application = Volo.Abp.AbpApplicationFactory.Create<Zalvotia.Abp.Upload.UploadDomainSharedModule>();
application.Initialize();
var fileSet = application.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets[0];
fileSet.GetFileInfo("/Localization/Upload/zh-Hans.json").CreateReadStream().CopyTo(Console.OpenStandardOutput());
