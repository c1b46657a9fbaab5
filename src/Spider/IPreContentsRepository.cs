using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// Repository of PreContents.
/// </summary>
public interface IPreContentsRepository : IRepository<PreContents, Guid>
{
}
