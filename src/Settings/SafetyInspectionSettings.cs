/*
 * Holds the group name constant for this module's setting names.
 */
namespace Zalvotia.Ics.SafetyInspection.Settings;

public static class SafetyInspectionSettings
{
    public const string GroupName = "SafetyInspection";
}
