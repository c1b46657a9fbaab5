/*
 * Tests the Spider module by starting the example's ExampleModule host on a temp SQLite file
 * passed as the Spider connection string in _args. Tests check module load order and which classes
 * the repository and context interfaces resolve to. Another runs the example's entry point twice
 * and reads the counts back. The last two inspect the generated create script and the null guard
 * of ConfigureSpider.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using QuaviNia.XTime.Spider.EntityFrameworkCore;
using QuaviNia.XTime.Spider.Example;
using QuaviNia.XTime.Spider.Spider;
using Xunit;

namespace QuaviNia.XTime.Spider.Tests;

/// <summary>
/// Runs the jobs through the example, each test on a SQLite file of its own.
/// </summary>
public class SpiderModuleTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own file; GetTempFileName
    /// creates it empty, and SQLite opens a zero-length file as an empty database.
    /// </summary>
    private readonly string[] _args = { $"--ConnectionStrings:Spider=Data Source={Path.GetTempFileName()}" };

    [Fact]
    public async Task Start_loads_dependencies_first_and_replaces_repositories()
    {
        // Each call builds a whole new application; the using disposes it when the test ends.
        using var application = await StartAsync();
        var modules = application.Modules.Select(m => m.Type).ToList();
        // Each dependency's index must lie in 0 to the Spider EF module's index minus one: with
        // that module at 5, each must be at 0 to 4. An absent module gives -1 and fails.
        Assert.All(
            new[] { typeof(SpiderDomainModule), typeof(AbpEntityFrameworkCoreModule), typeof(SiteEntityFrameworkCoreModule) },
            dependency => Assert.InRange(modules.IndexOf(dependency), 0, modules.IndexOf(typeof(SpiderEntityFrameworkCoreModule)) - 1));

        using var scope = application.ServiceProvider.CreateScope();
        var services = scope.ServiceProvider;
        foreach (var repository in new[] { typeof(SourceSitesRepository), typeof(PreContentsRepository), typeof(PreContentInfosRepository) })
        {
            // Every interface of each repository class, its generic IRepository included, must
            // resolve to exactly that class; IsType rejects derived types.
            Assert.All(repository.GetInterfaces(), service => Assert.IsType(repository, services.GetRequiredService(service)));
        }

        // Within one scope the context interface must give the very instance the context type
        // gives.
        Assert.Same(services.GetRequiredService<SpiderDbContext>(), services.GetRequiredService<ISpiderDbContext>());
    }

    [Fact]
    public void Example_runs_store_rows_that_a_later_run_reads_back()
    {
        // The first run writes to the real console; only the second run's output is captured. Both
        // share _args and so one file: the second run adds a row per entity and lists 2.
        RunExample();
        var output = new StringWriter();
        Console.SetOut(output);
        RunExample();
        Assert.All(new[] { "SourceSites: 2", "PreContents: 2", "PreContentInfos: 2" }, line => Assert.Contains(line, output.ToString()));
    }

    [Fact]
    public async Task Schema_comes_from_the_context_with_prefixed_tables_and_the_comment()
    {
        using var application = await StartAsync();
        using var scope = application.ServiceProvider.CreateScope();
        // The create script is built from the context's model, so table names and comments come
        // from the model configuration.
        var script = scope.ServiceProvider.GetRequiredService<SpiderDbContext>().Database.GenerateCreateScript();
        Assert.Contains("CREATE TABLE \"SpiderPreContentInfos\"", script);
        Assert.Contains("CREATE TABLE \"SpiderPreContents\"", script);
        // Names are the "Spider" prefix plus the entity name; the regex wants the table comment as
        // an SQL comment line right after the opening parenthesis.
        Assert.Matches("CREATE TABLE \"SpiderSourceSites\" \\(\\s*-- 源站点", script);
    }

    [Fact]
    public void ConfigureSpider_refuses_a_null_builder()
    {
        var exception = Assert.Throws<ArgumentNullException>(() => SpiderDbContextModelCreatingExtensions.ConfigureSpider(null));
        // The guard must name the argument builder.
        Assert.Equal("builder", exception.ParamName);
    }

    /// <summary>
    /// Starts the application as the example does, on this test's file.
    /// </summary>
    private async Task<IAbpApplicationWithInternalServiceProvider> StartAsync()
    {
        // Starts the host as the example does but with this test's args; the caller owns the
        // returned application and must dispose it.
        var application = await AbpApplicationFactory.CreateAsync<ExampleModule>(options =>
        {
            options.Configuration.BasePath = AppContext.BaseDirectory;
            options.Configuration.CommandLineArgs = _args;
        });
        await application.InitializeAsync();
        return application;
    }

    private void RunExample()
    {
        // The entry point returns only when the program has finished, so a second call starts
        // after the first run has shut down.
        typeof(ExampleModule).Assembly.EntryPoint.Invoke(null, new object[] { _args });
    }
}
