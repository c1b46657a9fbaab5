/*
 * Runs the example as a top-level program. It builds and initialises the ABP application, taking
 * configuration from the command-line args so a connection string can be passed in. In one DI
 * scope it creates the SQLite schema if needed, then, for each of the three Spider repositories,
 * inserts a new entity and prints the count and ids. Last, it shuts the application down.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain.Repositories;
using QuaviNia.XTime.Spider.EntityFrameworkCore;
using QuaviNia.XTime.Spider.Example;
using QuaviNia.XTime.Spider.Spider;

// Stores one row of each entity, then lists all of them.
using var application = await AbpApplicationFactory.CreateAsync<ExampleModule>(options =>
{
    options.Configuration.BasePath = AppContext.BaseDirectory;
    options.Configuration.CommandLineArgs = args;
});
await application.InitializeAsync();
// Everything is resolved from one scope, so the scoped context is shared by the repositories and
// disposed when the scope ends.
using (var scope = application.ServiceProvider.CreateScope())
{
    var services = scope.ServiceProvider;
    // EnsureCreatedAsync builds tables only when the database has none, so rows from earlier runs
    // on the same file stay; a second run prints 2 per entity.
    await services.GetRequiredService<SpiderDbContext>().Database.EnsureCreatedAsync();
    await StoreAndListAsync(services.GetRequiredService<ISourceSitesRepository>(), e => e.Id);
    await StoreAndListAsync(services.GetRequiredService<IPreContentsRepository>(), e => e.Id);
    await StoreAndListAsync(services.GetRequiredService<IPreContentInfosRepository>(), e => e.Id);
}

await application.ShutdownAsync();

// getId is passed in because the new() and class constraints give no access to an Id property.
static async Task StoreAndListAsync<TEntity>(IRepository<TEntity, Guid> repository, Func<TEntity, Guid> getId)
    where TEntity : class, new()
{
    // EF Core gives the new entity its Guid key.
    await repository.InsertAsync(new TEntity());
    var items = await repository.GetListAsync(includeDetails: true);
    Console.WriteLine($"{typeof(TEntity).Name}: {items.Count}");
    foreach (var item in items)
    {
        Console.WriteLine($"  {getId(item)}");
    }
}
