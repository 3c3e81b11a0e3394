/*
 * Runs as a single-file test: it registers the Hangfire PostgreSQL components from
 * environment-variable configuration, enqueues a no-op job and checks through storage that the job
 * was recorded as Enqueued.
 */
#:project ../src
#:property PublishAot=false
#:package xunit.assert@2.9.3
using GALREVAN.Framework.Hangfire.PostgreSql;
using Hangfire;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
ServiceProvider provider = new ServiceCollection().RegisterHangfirePostgreSqlDbComponents(new ConfigurationBuilder().AddEnvironmentVariables().Build()).BuildServiceProvider();
string jobId = provider.GetRequiredService<IBackgroundJobClient>().Enqueue(() => Console.WriteLine());
// The state is read back through a storage connection rather than the client, so the check depends
// on the job having been written to storage.
Xunit.Assert.Equal("Enqueued", provider.GetRequiredService<JobStorage>().GetConnection().GetJobData(jobId).State);
// This line runs only if the assertion above did not throw.
Console.WriteLine("1 passed, 0 failed");
