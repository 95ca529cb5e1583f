// Stands in for ABP's Volo.Abp.Settings package, not served here.
namespace Volo.Abp.Settings;

public interface ISettingDefinitionContext
{

}

public abstract class SettingDefinitionProvider
{
    public abstract void Define(ISettingDefinitionContext context);
}
