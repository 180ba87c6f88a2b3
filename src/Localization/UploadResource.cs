/*
 * Empty marker class; ABP identifies the "Upload" localization resource by this type.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Abp.Upload.Localization;

[LocalizationResourceName("Upload")]
public class UploadResource
{
}
