using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// Repository of PreContentInfos.
/// </summary>
public interface IPreContentInfosRepository : IRepository<PreContentInfos, Guid>
{
}
