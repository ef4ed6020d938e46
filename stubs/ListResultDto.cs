// Stand-in for ABP's ListResultDto, which no registry serves here.
namespace Volo.Abp.Application.Dtos;

public class ListResultDto<T>
{
    public IReadOnlyList<T> Items { get; }

    public ListResultDto(IReadOnlyList<T> items)
    {
        Items = items;
    }
}
