/*
 * Empty common base for the app's Razor page models.
 */
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Face.Web.App.Pages;

public abstract class FaceAppPageModel : AbpPageModel
{
}
