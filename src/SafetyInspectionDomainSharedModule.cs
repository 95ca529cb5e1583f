/*
 * Empty ABP module that the domain module's startup also loads.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SafetyInspection;

public class SafetyInspectionDomainSharedModule : AbpModule
{

}
