/*
 * Maps IndividualCombatPosition to a prefixed Positions table, with the shadow DeviceNo column and
 * Id forming a composite key.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.IndividualCombat.Records;

namespace Zalvotia.Ics.IndividualCombat.EntityFrameworkCore;

public class IndividualCombatDbContext : DbContext
{
    public IndividualCombatDbContext(DbContextOptions<IndividualCombatDbContext> options)
        : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<IndividualCombatPosition>(b =>
        {
            b.ToTable(IndividualCombatDbProperties.DbTablePrefix + "Positions", IndividualCombatDbProperties.DbSchema);
            b.Property<string>("DeviceNo").HasMaxLength(IndividualCombatDbProperties.MaxLength_Code);
            // Because DeviceNo is part of the key, the same Id can appear once per device.
            b.HasKey("DeviceNo", nameof(IndividualCombatPosition.Id));
        });
    }
}
