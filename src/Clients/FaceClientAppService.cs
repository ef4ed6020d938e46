/*
 * Serves a module's face clients by reading them from configuration on each call, with no caching.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Face.Clients;

public class FaceClientAppService : IFaceClientAppService
{
    private readonly IConfiguration _configuration;

    public FaceClientAppService(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public virtual Task<ListResultDto<FaceClientDto>> GetAllListAsync(string moduleCode)
    {
        // An absent section binds to null, so an unknown module code gives an empty list.
        var clients = _configuration.GetSection($"Face:Clients:{moduleCode}").Get<List<FaceClientDto>>() ?? new();
        return Task.FromResult(new ListResultDto<FaceClientDto>(clients));
    }
}
