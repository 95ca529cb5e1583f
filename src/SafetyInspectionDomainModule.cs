/*
 * Declares the domain module, which depends on ABP's DDD domain module and the shared module.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SafetyInspection;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(SafetyInspectionDomainSharedModule)
)]
public class SafetyInspectionDomainModule : AbpModule
{

}
