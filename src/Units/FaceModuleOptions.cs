/*
 * Options bound from the "Face" section, listing module contributors, each with a code, a title
 * and visibility flags for temperature and health.
 */
namespace Zalvotia.Ics.Face.Units;

public class FaceModuleOptions
{
    public List<FaceModuleOptionsItem> ModuleContributors { get; set; } = new();
}

public class FaceModuleOptionsItem
{
    public string ModuleCode { get; set; }
    public string Title { get; set; }
    public FaceModuleSettings Settings { get; set; } = new();

    /// <summary>
    /// Returns the bound settings as an already completed task.
    /// </summary>
    public Task<FaceModuleSettings> GetSettingsAsync() => Task.FromResult(Settings);
}

public class FaceModuleSettings
{
    public bool TemperatureVisible { get; set; }
    public bool HealthVisible { get; set; }
}
