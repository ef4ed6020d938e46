/*
 * Sets up a Razor Pages host, registers the client service and binds the "Face" configuration
 * section to module options, then serves pages.
 */
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Face.Clients;
using Zalvotia.Ics.Face.Units;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddRazorPages();
builder.Services.AddTransient<IAbpLazyServiceProvider, AbpLazyServiceProvider>();
builder.Services.AddTransient<IFaceClientAppService, FaceClientAppService>();
builder.Services.Configure<FaceModuleOptions>(builder.Configuration.GetSection("Face"));

var app = builder.Build();
app.MapRazorPages();
app.Run();
