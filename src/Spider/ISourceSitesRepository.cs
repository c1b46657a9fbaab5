using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// Repository of SourceSites.
/// </summary>
public interface ISourceSitesRepository : IRepository<SourceSites, Guid>
{
}
