/*
 * Stores one message between two account codes, scoped to a tenant, with its send time, a type
 * code and the content text. Unlike the account entity, it has no audit or soft-delete fields. The
 * public constructor sets every field, and the protected one serves ORM materialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.IndividualCombat.Records;

public class IndividualCombatRecord : Entity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    /// <summary>
    /// FromAccount and ToAccount share the 64-character code limit of the account entity's Account
    /// property.
    /// </summary>
    [MaxLength(IndividualCombatDbProperties.MaxLength_Code)]
    public string? FromAccount { get; set; }
    
    [MaxLength(IndividualCombatDbProperties.MaxLength_Code)]
    public string? ToAccount { get; set; }

    public DateTime MsgTime { get; set; }
    
    [MaxLength(IndividualCombatDbProperties.MaxLength_Code)]
    public string? MsgType { get; set; }
    
    /// <summary>
    /// Content gets the 2048-character text limit.
    /// </summary>
    [MaxLength(IndividualCombatDbProperties.MaxLength_Text)]
    public string? MsgContent { get; set; }

    protected IndividualCombatRecord() { }

    public IndividualCombatRecord(Guid id, Guid? tenantId, string? fromAccount, string? toAccount, DateTime msgTime, string? msgType, string? msgContent)
        : base(id)
    {
        TenantId = tenantId;
        FromAccount = fromAccount;
        ToAccount = toAccount;
        MsgTime = msgTime;
        MsgType = msgType;
        MsgContent = msgContent;
    }
}
