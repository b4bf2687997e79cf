/*
 * Stores and reads combat positions through EF Core. The device number has no member on the entity
 * class and lives only as the shadow property DeviceNo, which is written through the
 * change-tracking entry and filtered with EF.Property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.IndividualCombat.Records;

namespace Zalvotia.Ics.IndividualCombat.EntityFrameworkCore;

public class EfCoreIndividualCombatPositionRepository : IIndividualCombatPositionRepository, ITransientDependency
{
    private readonly IndividualCombatDbContext _dbContext;

    public EfCoreIndividualCombatPositionRepository(IndividualCombatDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<IndividualCombatPosition> InsertAsync(string deviceNo, IndividualCombatPosition entity)
    {
        var entry = _dbContext.Entry(entity);
        // The class has no DeviceNo member, so the value is set on the entry before it is marked
        // Added and saved.
        entry.Property("DeviceNo").CurrentValue = deviceNo;
        entry.State = EntityState.Added;
        await _dbContext.SaveChangesAsync();
        return entity;
    }

    public Task<List<IndividualCombatPosition>> GetListAsync(string deviceNo, DateTime startTime, DateTime endTime)
    {
        // Both time bounds are inclusive and results are sorted by RecordTime, not insertion
        // order. The test inserts A's 9:00 record before its 8:00 one and still gets 8:00 first.
        return _dbContext.Set<IndividualCombatPosition>()
            .Where(p => EF.Property<string>(p, "DeviceNo") == deviceNo && p.RecordTime >= startTime && p.RecordTime <= endTime)
            .OrderBy(p => p.RecordTime)
            .ToListAsync();
    }
}
