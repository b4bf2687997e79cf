/*
 * Holds one longitude/latitude point stamped with its record time and keyed by that time.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.IndividualCombat.Records;

public class IndividualCombatPosition : Entity<long>
{
    public double Lng { get; set; }
    public double Lat { get; set; }
    public DateTime RecordTime { get; set; }

    protected IndividualCombatPosition()
    {
    }
    
    public IndividualCombatPosition(long id, double lng, double lat, DateTime recordTime)
    {
        // Id is recordTime in whole Unix seconds, so a UTC time 100 seconds past the epoch gives
        // 100, and two points recorded within the same second get the same Id.
        Id = new DateTimeOffset(recordTime).ToUnixTimeSeconds();
        Lng = lng;
        Lat = lat;
        RecordTime = recordTime;
    }
}
