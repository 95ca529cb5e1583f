/*
 * Define registers no setting definitions, so the module adds none to ABP's setting system.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.SafetyInspection.Settings;
public class SafetyInspectionSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {

    }
}
