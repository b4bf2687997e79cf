using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.IndividualCombat.Records;

/// <summary>
/// Position storage is partitioned by device number, so every call needs deviceNo alongside the
/// entity or time range.
/// </summary>
public interface IIndividualCombatPositionRepository : IRepository
{
    /// <summary>
    /// 添加对讲机坐标点
    /// </summary>
    /// <param name="deviceNo">Imei</param>
    /// <param name="entity">坐标数据</param>
    /// <returns></returns>
    public Task<IndividualCombatPosition> InsertAsync(string deviceNo, IndividualCombatPosition entity);
    
    /// <summary>
    /// 查询对讲机坐标点
    /// </summary>
    /// <param name="deviceNo">Imei</param>
    /// <param name="startTime">开始时间</param>
    /// <param name="endTime">结束时间</param>
    /// <returns></returns>
    public Task<List<IndividualCombatPosition>> GetListAsync(string deviceNo, DateTime startTime, DateTime endTime);
}
