// Stands in for the ABP framework (Volo.Abp): the sides of a multi-tenant application.
using System;

namespace Volo.Abp.MultiTenancy
{
    [Flags]
    public enum MultiTenancySides
    {
        Tenant = 1,
        Host = 2,
        Both = Tenant | Host
    }
}
