/*
 * Contract for listing a module's face clients, each carrying an id and a name.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Face.Clients;

public interface IFaceClientAppService
{
    Task<ListResultDto<FaceClientDto>> GetAllListAsync(string moduleCode);
}

public class FaceClientDto
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}
