/*
 * Builds the record list page for one face module: on GET it takes the module code from the route,
 * finds that module among the configured contributors to set a display name and the temperature
 * and health visibility flags, and loads the module's clients for a dropdown. Hidden bound fields
 * carry the code and flags into the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.Face.Clients;
using Zalvotia.Ics.Face.Units;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.Options;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Face.Web.App.Pages.Face.Records.Record;

public class IndexModel : FaceAppPageModel
{
    private readonly IFaceClientAppService _clientService;
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public string ModuleCode { get; set; }
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public bool TemparetureVisible { get; set; }
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public bool HealthVisible { get; set; }
    public string ModuleName { get; set; }
    public List<SelectListItem> ClientList { get; set; }
    [System.ComponentModel.DataAnnotations.Display(Name = "FaceRecordClientName")]
    public Guid ClientId { get; set; }
    public IndexModel(IFaceClientAppService clientService)
    {
        _clientService = clientService;
    }
    public virtual async Task OnGetAsync([FromRoute] string moduleCode)
    {
        ModuleCode = moduleCode;
        var options = LazyServiceProvider.LazyGetRequiredService<IOptions<FaceModuleOptions>>();

        // The first contributor with a matching code wins, and the result is null when none
        // matches.
        FaceModuleOptionsItem module = options.Value.ModuleContributors.FirstOrDefault(x => x.ModuleCode == moduleCode);


        // Falls back to the raw route code when no module matches or it has no title.
        ModuleName = module?.Title ?? moduleCode;

        // With no matching module, both flags keep whatever GET binding set, which is false unless
        // given in the query.
        if (module != null)
        {
            var settings = await module.GetSettingsAsync();
            TemparetureVisible = settings.TemperatureVisible;
            HealthVisible = settings.HealthVisible;
        }

        var clients = await _clientService.GetAllListAsync(moduleCode);

        // Each option shows the client name and posts its Id as text.
        this.ClientList = clients.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
        // A blank first option lets the dropdown start with no client chosen.
        this.ClientList.Insert(0,new SelectListItem("",""));
    }

}
