/*
 * Defines a tenant-scoped account entity that inherits ABP's full audit and soft-delete fields and
 * adds a display name, an account code, an icon reference and a remark. The public constructor
 * sets every field at once, and the protected parameterless one lets the ORM materialize rows.
 */
using Volo.Abp.Domain.Entities.Auditing;

using Volo.Abp.MultiTenancy;

using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.IndividualCombat.Accounts;

public class IndividualCombatAccount : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    
    [MaxLength(IndividualCombatDbProperties.MaxLength_Name)]
    public string? Name { get; set; }
    
    /// <summary>
    /// Account takes the 64-character code limit, while ImIcon reuses the 512-character name limit.
    /// </summary>
    [MaxLength(IndividualCombatDbProperties.MaxLength_Code)]
    public string? Account { get; set; }
    
    [MaxLength(IndividualCombatDbProperties.MaxLength_Name)]
    public string? ImIcon { get; set; }
    
    [MaxLength(IndividualCombatDbProperties.MaxLength_Text)]
    public string? Remark { get; set; }

    protected IndividualCombatAccount() { }

    public IndividualCombatAccount(Guid id, Guid? tenantId, string? name, string? account, string? imIcon, string? remark)
        : base(id)
    {
        TenantId = tenantId;
        Name = name;
        Account = account;
        ImIcon = imIcon;
        Remark = remark;
    }
    
}
